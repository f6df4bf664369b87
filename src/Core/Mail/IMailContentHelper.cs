/// <summary>The skin's border of a letter.</summary>
public interface IMailContentHelper
{
	void AddTopBorder(DynamicControl layout);
}
