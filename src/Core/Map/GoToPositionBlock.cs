/*
 * Dialog holding an X and Y to go to. They are prefilled from the data's WorldLocationPoint or,
 * when it has none, from the map's center. The kingdom is taken from that start point and kept, so
 * the player edits only X and Y. RightBtnClick checks the point against the map and either shows
 * the wrong-coordinates message or navigates; LeftBtnClick closes the dialog.
 */
using EZData;

/// <summary>Going to coordinates of the map (from data WorldLocationPoint, else the map's center); ones off the map are refused with their message.</summary>
public class GoToPositionBlock : DialogControl
{
	private readonly Property<int> _privateXProperty = new Property<int>();
	private readonly Property<int> _privateYProperty = new Property<int>();
	private readonly Property<string> _privateMessageProperty = new Property<string>();
	private readonly Property<bool> _privateMessageIsVisibleProperty = new Property<bool>();

	/// <summary>
	/// The Z of the start point; every point built later lands in this kingdom.
	/// </summary>
	private int _kingdom;

	public GoToPositionBlock()
		: base("GoToPositionBlock")
	{
	}

	public Property<int> XProperty
	{
		get { return _privateXProperty; }
	}

	public int X
	{
		get { return XProperty.GetValue(); }
		set { XProperty.SetValue(value); }
	}

	public Property<int> YProperty
	{
		get { return _privateYProperty; }
	}

	public int Y
	{
		get { return YProperty.GetValue(); }
		set { YProperty.SetValue(value); }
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

	public Property<bool> MessageIsVisibleProperty
	{
		get { return _privateMessageIsVisibleProperty; }
	}

	public bool MessageIsVisible
	{
		get { return MessageIsVisibleProperty.GetValue(); }
		set { MessageIsVisibleProperty.SetValue(value); }
	}

	public void LeftBtnClick()
	{
		Close();
	}

	/// <summary>Shows the coordinates of the kingdom on the map.</summary>
	public virtual void RightBtnClick()
	{
		// The typed X and Y, combined with the kept kingdom.
		Point point = new Point(X, Y, _kingdom);
		if (!CoreBase.Game.KingdomManager.IsOnMap(point))
		{
			Message = Language.Bookmarks_Dialog.EnteredWrongCoordinates;
			MessageIsVisible = true;
			return;
		}
		// A message left by an earlier wrong entry is hidden once a point passes the check.
		MessageIsVisible = false;
		CoreBase.Game.KingdomManager.NavigateToLocation(point, true);
	}

	protected override void CreateControls()
	{
		Caption = Language.Bookmarks_Dialog.GoToCoordinates;
		// The data's point is used when present; otherwise the map's center.
		Point point = Data.WorldLocationPoint ?? CoreBase.Game.KingdomManager.Center;
		X = point.X;
		Y = point.Y;
		_kingdom = point.Z;
		MessageIsVisible = false;
	}
}
