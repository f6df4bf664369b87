/// <summary>The content of the bookmarks panel.</summary>
public class BookmarksContent : DynamicControl
{
	public BookmarksContent()
		: base("BookmarksContent")
	{
	}
}
