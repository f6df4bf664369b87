using Data;

/// <summary>The row of a bookmark in the list.</summary>
public class BookmarkItemContent : DynamicControl
{
	private readonly BookmarkData _data;

	public BookmarkItemContent(BookmarkData data)
		: base("BookmarkItemContent")
	{
		_data = data;
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddChild(IoCSetup.Resolve<BookmarkItem>(_data));
	}
}
