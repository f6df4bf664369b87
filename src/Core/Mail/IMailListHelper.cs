/// <summary>The skin's borders of a mail list.</summary>
public interface IMailListHelper
{
	void AddTopBorder(DynamicControl layout);

	void AddScrollBorder(DynamicControl layout);
}
