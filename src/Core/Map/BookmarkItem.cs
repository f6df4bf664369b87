/*
 * Binds one bookmark's name, formatted coordinates and colored kingdom label, and acts on it. GoTo
 * moves the map to its point. Edit opens the bookmark dialog in rename mode by passing the
 * bookmark under the "bookmark" key. Delete asks for confirmation before telling the server. The
 * bookmark data is fixed at construction.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>A bookmark: its name, place and kingdom; going there, renaming it, deleting it.</summary>
public class BookmarkItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCoordsProperty = new Property<string>();
	private readonly Property<string> _privateKingdomProperty = new Property<string>();

	private readonly BookmarkData _data;

	public BookmarkItem(BookmarkData data)
		: base("BookmarkItem")
	{
		_data = data;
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

	public Property<string> CoordsProperty
	{
		get { return _privateCoordsProperty; }
	}

	public string Coords
	{
		get { return CoordsProperty.GetValue(); }
		set { CoordsProperty.SetValue(value); }
	}

	public Property<string> KingdomProperty
	{
		get { return _privateKingdomProperty; }
	}

	public string Kingdom
	{
		get { return KingdomProperty.GetValue(); }
		set { KingdomProperty.SetValue(value); }
	}

	public void GoTo()
	{
		CoreBase.Game.KingdomManager.NavigateToLocation(_data.Point, true);
	}

	public void Edit()
	{
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		// LocationEditBookmarkBlock reads this key; its presence switches that dialog from adding
		// to renaming.
		data.Set("bookmark", _data);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<LocationEditBookmarkBlock>(), data);
	}

	/// <summary>Deletes the bookmark on the server once confirmed.</summary>
	public void Delete()
	{
		// The id is captured before the dialog opens, so the confirm callback deletes this
		// bookmark.
		long id = _data.Id;
		PanelManager.OpenAlertDialog(Language.Bookmarks_Dialog.DeleteBookmark, Language.Bookmarks_Dialog.YouSureDeleteBookmark, () =>
		{
			// Back closes the confirm dialog first; the cancel button only does this.
			PanelManager.Back();
			CoreBase.Server.World.DeleteBookmark(id);
		}, Language.Common.Delete, PanelManager.Back, Language.Common.Cancel);
	}

	protected override void CreateControls()
	{
		Name = _data.Name;
		Coords = string.Format(IoCSetup.Resolve<IWorldLocationDescriptionBlockHelper>().GetCoordFormat(false), _data.Point.X, _data.Point.Y);
		KingdomData kingdom;
		CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(_data.Point.Z, out kingdom);
		bool mine = _data.Point.Z == CoreBase.Game.User.CurrentCity.Point.Z;
		// The label is a color tag, then the kingdom's name (or its number when the id is not in
		// KingdomsById), then the closing tag. An unknown enemy kingdom 12 gives "[ff4040]12[-]".
		Kingdom = (mine ? GetMyKingdomColor() : GetEnemyKingdomColor()) + (kingdom == null ? _data.Point.Z.ToString() : kingdom.Name) + "[-]";
		// The icon is shown only for bookmarks in the current city's kingdom; a prefab without the
		// icon is left as it is.
		Transform icon = Instance.transform.Find(GetIconPath());
		if (icon != null)
		{
			icon.gameObject.SetActive(mine);
		}
	}

	/// <summary>The path in the prefab of the icon that marks the bookmarks of the user's kingdom.</summary>
	protected virtual string GetIconPath()
	{
		return "icon";
	}

	protected virtual string GetEnemyKingdomColor()
	{
		return "[ff4040]";
	}

	protected virtual string GetMyKingdomColor()
	{
		return "[40ff40]";
	}
}
