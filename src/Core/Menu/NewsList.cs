/// <summary>The list of the news items.</summary>
public class NewsList : DynamicControl
{
	public NewsList()
		: base("NewsList")
	{
		RequireContextBinding = false;
	}
}
