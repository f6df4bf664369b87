/*
 * Shows one kingdom dignity: its localized name and description, a signed percent bonus, and who
 * holds it. Built with fullList true, it only displays. Built with fullList false, the Assign
 * button shows. Assign reads the player from the dialog data's WorldLocation and refuses the
 * player who already holds this dignity. After a yes, it asks the server to give the dignity in
 * that location's kingdom. Height, signs, color and holder text are virtual hooks.
 */
using System;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// A dignity of the kingdom: its name, bonus and description, and whom it is given to; in the list to
/// choose from (not full), Assign gives it to the player of the dialog's WorldLocation.
/// </summary>
public class DignityListItem : DynamicControl
{
	private readonly Property<bool> _privateUserVisibleProperty = new Property<bool>();
	private readonly Property<bool> _privateAssignVisibleProperty = new Property<bool>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateBonusProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateAssignedToTextProperty = new Property<string>();

	/// <summary>
	/// _dignityData may be null, meaning there is no holder data; every read of its User is guarded
	/// by UserVisible.
	/// </summary>
	protected readonly Dignity _dignity;
	protected readonly DignityInfoData _dignityData;

	/// <summary>
	/// True for the display-only list; it both hides Assign and makes Assign do nothing.
	/// </summary>
	private readonly bool _fullList;

	public DignityListItem(Dignity dignity, DignityInfoData dignityData = null, bool fullList = true)
		: base("World/DignityListItem")
	{
		_dignity = dignity;
		_dignityData = dignityData;
		_fullList = fullList;
	}

	public Property<bool> UserVisibleProperty
	{
		get { return _privateUserVisibleProperty; }
	}

	/// <summary>Whether the dignity is given to a player.</summary>
	public bool UserVisible
	{
		get { return UserVisibleProperty.GetValue(); }
		set { UserVisibleProperty.SetValue(value); }
	}

	public Property<bool> AssignVisibleProperty
	{
		get { return _privateAssignVisibleProperty; }
	}

	public bool AssignVisible
	{
		get { return AssignVisibleProperty.GetValue(); }
		set { AssignVisibleProperty.SetValue(value); }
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

	public Property<string> BonusProperty
	{
		get { return _privateBonusProperty; }
	}

	public string Bonus
	{
		get { return BonusProperty.GetValue(); }
		set { BonusProperty.SetValue(value); }
	}

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	public Property<string> AssignedToTextProperty
	{
		get { return _privateAssignedToTextProperty; }
	}

	public string AssignedToText
	{
		get { return AssignedToTextProperty.GetValue(); }
		set { AssignedToTextProperty.SetValue(value); }
	}

	/// <summary>
	/// Another name for the control's Height, for use by SetItemHeight overrides.
	/// </summary>
	protected int ItemHeight
	{
		get { return Height; }
		set { Height = value; }
	}

	protected virtual string PositiveSign
	{
		get { return "+ "; }
	}

	protected virtual string NegativeSign
	{
		get { return "- "; }
	}

	protected virtual string BoostColor
	{
		get { return ""; }
	}

	/// <summary>Asks, then gives the dignity to the player of the location; one the player holds already is refused.</summary>
	public void Assign()
	{
		UserData user = Data.WorldLocation.Data.User;
		if (_fullList)
		{
			return;
		}
		// UserVisible is tested first because _dignityData may be null; when it is true, the
		// holder is compared with the chosen player by id.
		if (UserVisible && _dignityData.User.Id == user.Id)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ImpossibleAction, null, null);
			return;
		}
		// The kingdom is the Z of the location's point.
		int kingdomId = Data.WorldLocation.Data.Point.Z;
		PanelManager.OpenAlertDialog(Language.Common.Title, Language.PlaceOfPower_Title_Dialog.AssignToJarlNTitleN + ": " + user.Name + ", " + Name, () =>
		{
			// Back closes the confirm dialog before the request is sent.
			PanelManager.Back();
			CoreBase.Server.WorldSend.GiveDignity(kingdomId, _dignity.Id, user.Id);
		}, Language.Common.Yes, PanelManager.Back, Language.Common.Cancel);
	}

	protected override void CreateControls()
	{
		// Dignity ids start at 1 and the language tables at 0, so id 1 reads entry 0.
		Name = Language.PlaceOfPower_Title_Dialog.Titles_Name[_dignity.Id - 1];
		Description = BoostColor + Language.PlaceOfPower_Title_Dialog.Titles_Description[_dignity.Id - 1];
		// Value -15 gives "- 15%" and 20 gives "+ 20%"; 0 counts as positive and gives "+ 0%".
		Bonus = (_dignity.Value < 0 ? NegativeSign : PositiveSign) + Math.Abs(_dignity.Value) + "%";
		// Needs both the data and a holder in it.
		UserVisible = _dignityData != null && _dignityData.User != null;
		AssignVisible = !_fullList;
		// Called after UserVisible is set, because the text depends on it.
		SetAssignText();
		SetItemHeight();
	}

	protected virtual void SetItemHeight()
	{
	}

	protected virtual void SetAssignText()
	{
		AssignedToText = UserVisible ? Language.PlaceOfPower_Title_Dialog.GivenTo + " " + DataHelper.GetUserName(_dignityData.User) : Language.PlaceOfPower_Title_Dialog.TitleNotGiven;
	}
}
