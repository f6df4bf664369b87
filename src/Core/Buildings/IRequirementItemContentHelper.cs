/// <summary>The skin's spacing of a requirement.</summary>
public interface IRequirementItemContentHelper
{
	void AddUpSpacing(DynamicControl bg);
}
