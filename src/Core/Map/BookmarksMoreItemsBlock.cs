/*
 * Shows how many bookmarks the user has and how many he may keep, each as a labeled count.
 * UpdateBookmarks reads both from the user's model, once at creation and again whenever
 * BookmarksContent refills.
 */
using EZData;

/// <summary>How many bookmarks the user keeps of how many he may.</summary>
public class BookmarksMoreItemsBlock : DynamicControl
{
	private readonly Property<string> _privateUsedBookmarksProperty = new Property<string>();
	private readonly Property<string> _privateTotalBookmarksProperty = new Property<string>();

	public BookmarksMoreItemsBlock()
		: base("BookmarksMoreItemsBlock")
	{
	}

	public Property<string> UsedBookmarksProperty
	{
		get { return _privateUsedBookmarksProperty; }
	}

	public string UsedBookmarks
	{
		get { return UsedBookmarksProperty.GetValue(); }
		set { UsedBookmarksProperty.SetValue(value); }
	}

	public Property<string> TotalBookmarksProperty
	{
		get { return _privateTotalBookmarksProperty; }
	}

	public string TotalBookmarks
	{
		get { return TotalBookmarksProperty.GetValue(); }
		set { TotalBookmarksProperty.SetValue(value); }
	}

	/// <summary>Shows the counts as the model has them.</summary>
	public virtual void UpdateBookmarks()
	{
		// With 3 bookmarks and a quantity of 10, the labels read "<AmountBookmarks>: 3" and
		// "<MaximumBookmarks>: 10", with the label text taken from Language.
		UsedBookmarks = string.Format(GetFormatUsedBookmarks(), CoreBase.Game.User.Bookmarks.Count);
		TotalBookmarks = string.Format(GetFormatTotalBookmarks(), CoreBase.Game.User.BookmarkQuantity);
	}

	protected override void CreateControls()
	{
		UpdateBookmarks();
	}

	/// <summary>
	/// These format strings receive one argument, so an override may use no slot other than {0}.
	/// </summary>
	protected virtual string GetFormatUsedBookmarks()
	{
		return Language.Bookmarks_Dialog.AmountBookmarks + ": {0}";
	}

	protected virtual string GetFormatTotalBookmarks()
	{
		return Language.Bookmarks_Dialog.MaximumBookmarks + ": {0}";
	}
}
