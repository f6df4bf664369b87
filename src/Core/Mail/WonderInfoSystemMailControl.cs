/*
 * Fills a wonder notice from the inherited System and Message: the text, the kingdom name looked
 * up by System.KingdomId, optional map coordinates, and an icon name and position. The icon name
 * and offset come from virtual methods, so a subclass can move or swap the icon without changing
 * the rest of CreateControls.
 */
using EZData;
using UnityEngine;

/// <summary>A wonder's news: its icon, the message of the mail's kind, its kingdom and its place on the map.</summary>
public class WonderInfoSystemMailControl : SystemMailControl
{
	private readonly Property<string> _privateIconProperty = new Property<string>();
	private readonly Property<Vector3> _privateIconPositionProperty = new Property<Vector3>();
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateKingdomProperty = new Property<string>();
	private readonly Property<bool> _privateCoordsVisibleProperty = new Property<bool>();
	private readonly Property<string> _privateCoordsProperty = new Property<string>();

	public WonderInfoSystemMailControl()
		: base("WonderInfoSystemMailControl")
	{
	}

	public Property<string> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	public Property<Vector3> IconPositionProperty
	{
		get { return _privateIconPositionProperty; }
	}

	public Vector3 IconPosition
	{
		get { return IconPositionProperty.GetValue(); }
		set { IconPositionProperty.SetValue(value); }
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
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

	public Property<bool> CoordsVisibleProperty
	{
		get { return _privateCoordsVisibleProperty; }
	}

	public bool CoordsVisible
	{
		get { return CoordsVisibleProperty.GetValue(); }
		set { CoordsVisibleProperty.SetValue(value); }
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

	protected override void CreateControls()
	{
		Text = Message;
		global::Data.KingdomData kingdom;
		// An unknown id leaves kingdom null, and Kingdom is then set to null rather than to an
		// empty string.
		CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(System.KingdomId, out kingdom);
		Kingdom = kingdom == null ? null : kingdom.Name;
		// CoordsVisible is set first because the next line reads it. With no Point, Coords is
		// empty and System.Point is not dereferenced.
		CoordsVisible = System.Point != null;
		// A point at 120, 45 gives "X:120 Y:45".
		Coords = CoordsVisible ? "X:" + System.Point.X + " Y:" + System.Point.Y : "";
		Icon = GetWonderIcon();
		// The two-argument Vector3 constructor sets z to 0, so the base methods give (0, 0, 0).
		IconPosition = new Vector3(GetIconX(), GetIconY());
	}

	protected virtual int GetIconX()
	{
		return 0;
	}

	protected virtual int GetIconY()
	{
		return 0;
	}

	protected virtual string GetWonderIcon()
	{
		// KingdomId 3 gives "wonder_3_icon".
		return "wonder_" + System.KingdomId + "_icon";
	}
}
