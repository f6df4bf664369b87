/*
 * Dialog that adds or renames a bookmark, depending on whether the data holds one under
 * "bookmark". In add mode, the place is the data's WorldLocationPoint, the name starts as the
 * location's title, and the requirement panel is shown. In rename mode, both place and name come
 * from the bookmark. Save checks the name and, for a new bookmark, the limit before calling the
 * server, and closes only on success.
 */
using Data;
using EZData;

/// <summary>
/// Adding a bookmark of a place (data WorldLocationPoint and WorldLocation) or renaming one (data
/// "bookmark"); an empty name, or a new one past the user's bookmark quantity, is refused with its
/// message.
/// </summary>
public class LocationEditBookmarkBlock : DialogControl
{
	private readonly Property<string> _privateCoordsProperty = new Property<string>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	public LocationEditBookmarkBlock()
		: base("LocationEditBookmarkBlock")
	{
	}

	public Property<string> CoordsProperty
	{
		get { return _privateCoordsProperty; }
	}

	public string Coords
	{
		get { return CoordsProperty.GetValue(); }
		set { CoordsProperty.SetValue(value); }
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	/// <summary>Whether the user keeps as many bookmarks as he may.</summary>
	public static bool IsFull
	{
		// Full means at or past the quantity: 10 of 10 is full, 9 of 10 is not.
		get { return CoreBase.Game.User.Bookmarks.Count >= CoreBase.Game.User.BookmarkQuantity; }
	}

	/// <summary>
	/// Null in add mode; read afresh from the data on every use.
	/// </summary>
	private BookmarkData Bookmark
	{
		get { return Data.Get<BookmarkData>("bookmark"); }
	}

	private Point Place
	{
		get { return Bookmark == null ? Data.WorldLocationPoint : Bookmark.Point; }
	}

	public void Save()
	{
		// A null name counts as empty, and a name of only spaces is also empty after Trim.
		string name = (Name ?? "").Trim();
		if (name.Length == 0)
		{
			Message = Language.Bookmarks_Dialog.YourComment;
			return;
		}
		// The limit applies only to new bookmarks, since a rename does not change the count.
		if (Bookmark == null && IsFull)
		{
			Message = Language.Bookmarks_Dialog.MaximumBookmarks;
			return;
		}
		// The server call's result decides whether to close; on false the dialog stays open with
		// the entered name.
		if (Bookmark == null ? CoreBase.Server.World.AddBookmark(name, Place) : CoreBase.Server.World.RenameBookmark(Bookmark.Id, name))
		{
			PanelManager.Instance.Close(this);
		}
	}

	protected override void CreateControls()
	{
		Caption = Bookmark == null ? Language.Bookmarks_Dialog.AddBookmark : Language.Bookmarks_Dialog.EditBookmark;
		Coords = GetFormatForLocationCoords(Place);
		Name = Bookmark == null ? WorldLocationDialog.GetTitle(Data.WorldLocation) : Bookmark.Name;
		Message = "";
		if (Bookmark == null)
		{
			AddChild(IoCSetup.Resolve<LocationBookmarkRequirementItemPanel>());
		}
	}

	protected virtual string GetFormatForLocationCoords(Point point)
	{
		// Point (3, 7) gives "x: 3; y: 7".
		return string.Format("x: {0}; y: {1}", point.X, point.Y);
	}
}
