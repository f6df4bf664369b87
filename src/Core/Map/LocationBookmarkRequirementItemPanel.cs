/*
 * Requirement line of the add-bookmark dialog. It shows bookmarks kept over bookmarks allowed and
 * counts as met while the user is below his quantity, using LocationEditBookmarkBlock's own full
 * test.
 */
using EZData;

/// <summary>What a new bookmark needs: a free one among those the user may keep.</summary>
public class LocationBookmarkRequirementItemPanel : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateValueProperty = new Property<string>();
	private readonly Property<bool> _privateIsMetProperty = new Property<bool>();

	public LocationBookmarkRequirementItemPanel()
		: base("LocationBookmarkRequirementItemPanel")
	{
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<string> ValueProperty
	{
		get { return _privateValueProperty; }
	}

	public string Value
	{
		get { return ValueProperty.GetValue(); }
		set { ValueProperty.SetValue(value); }
	}

	public Property<bool> IsMetProperty
	{
		get { return _privateIsMetProperty; }
	}

	public bool IsMet
	{
		get { return IsMetProperty.GetValue(); }
		set { IsMetProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		AddTopBorder();
		Caption = Language.Bookmarks_Dialog.AmountBookmarks;
		// 3 bookmarks with a quantity of 10 read "3/10".
		Value = CoreBase.Game.User.Bookmarks.Count + "/" + CoreBase.Game.User.BookmarkQuantity;
		// At 10/10, IsFull is true and the requirement shows as unmet.
		IsMet = !LocationEditBookmarkBlock.IsFull;
	}

	protected virtual void AddTopBorder()
	{
		AddChild(new TopBorderControl());
	}
}
