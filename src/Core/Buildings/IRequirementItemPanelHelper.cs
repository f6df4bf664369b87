/// <summary>The skin's border of the requirements' panel.</summary>
public interface IRequirementItemPanelHelper
{
	void AddTopBorder(DynamicControl bg);
}
