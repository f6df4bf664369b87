/*
 * Builds the bookmarks list in a scroll, sorted by id, with a message when there are none, and a
 * counts block below it. While the control lives it listens to BookmarksChanged and refills both;
 * Clean must remove that handler.
 */
using System.Collections.Generic;
using Data;

/// <summary>The bookmarks panel's content: the user's bookmarks, how many of how many he may keep, and going to coordinates.</summary>
public class BookmarksContent : DynamicControl
{
	private DynamicControl _scroll;
	private BookmarksMoreItemsBlock _moreItems;

	public BookmarksContent()
		: base("BookmarksContent")
	{
	}

	public void GoToCoordinates()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<GoToPositionBlock>(), new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id });
	}

	public override void Clean()
	{
		// Unsubscribing stops the server event from calling Refill on a cleaned control.
		CoreBase.Server.World.BookmarksChanged -= Refill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddUpSpacing();
		AddFilterBlockSpacing();
		_scroll = AddChild<Scroll>();
		FillList();
		AddMoreItemsBlockSpacing();
		_moreItems = AddChild<BookmarksMoreItemsBlock>();
		// Subscribed last, once _scroll and _moreItems exist, because Refill uses both.
		CoreBase.Server.World.BookmarksChanged += Refill;
	}

	protected virtual void AddUpSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddFilterBlockSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddMoreItemsBlockSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	private void FillList()
	{
		// Copies the dictionary's values and sorts them by id ascending, so the order stays the
		// same between refills.
		List<BookmarkData> bookmarks = new List<BookmarkData>(CoreBase.Game.User.Bookmarks.Values);
		bookmarks.Sort((a, b) => a.Id.CompareTo(b.Id));
		if (bookmarks.Count == 0)
		{
			_scroll.AddChild(new TextMessageBlock(Language.Bookmarks_Dialog.NoBookmarksAreMade));
		}
		foreach (BookmarkData bookmark in bookmarks)
		{
			_scroll.AddChild(IoCSetup.Resolve<BookmarkItemContent>(bookmark));
		}
	}

	private void Refill()
	{
		// The old items are removed first; otherwise each refill would append a second list.
		_scroll.CleanChilds();
		FillList();
		_moreItems.UpdateBookmarks();
	}
}
