/*
 * Content of AllianceChangeNameDialog. CreateControls shows the present "[tag] name" and, where
 * the item of kind ChangeAllianceName is known, the text naming that item. Save trims the typed
 * name and tag and refuses an empty name or an unchanged pair. It then asks HeroActions.CanPay,
 * and only after that asks the server to rename, closing the parent dialog on success.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// The alliance's new name and tag, typed in under the present ones; renaming takes the item of the
/// kind, or else its price in gold. An empty name, or no change, is refused with its message; an
/// empty tag keeps the present one.
/// </summary>
public class AllianceChangeNameDialogContent : DynamicControl
{
	private readonly Property<string> _privateCurrentNameProperty = new Property<string>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateTagProperty = new Property<string>();
	private readonly Property<string> _privateItemBlockTextProperty = new Property<string>();
	private readonly Property<string> _privateSaveTextProperty = new Property<string>();

	/// <summary>
	/// Null when DataHelper knows no item of that kind; in that case the item text is never set.
	/// </summary>
	protected Item _dictionaryItem;

	public AllianceChangeNameDialogContent()
		: base("AllianceChangeNameDialogContent")
	{
	}

	public Property<string> CurrentNameProperty
	{
		get { return _privateCurrentNameProperty; }
	}

	public string CurrentName
	{
		get { return CurrentNameProperty.GetValue(); }
		set { CurrentNameProperty.SetValue(value); }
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

	public Property<string> TagProperty
	{
		get { return _privateTagProperty; }
	}

	public string Tag
	{
		get { return TagProperty.GetValue(); }
		set { TagProperty.SetValue(value); }
	}

	public Property<string> ItemBlockTextProperty
	{
		get { return _privateItemBlockTextProperty; }
	}

	public string ItemBlockText
	{
		get { return ItemBlockTextProperty.GetValue(); }
		set { ItemBlockTextProperty.SetValue(value); }
	}

	public Property<string> SaveTextProperty
	{
		get { return _privateSaveTextProperty; }
	}

	public string SaveText
	{
		get { return SaveTextProperty.GetValue(); }
		set { SaveTextProperty.SetValue(value); }
	}

	public void Save()
	{
		AllianceData alliance = CoreBase.Game.User.Alliance;
		string name = (Name ?? "").Trim();
		// A blank tag falls back to the present one, so typing only a new name keeps the tag.
		string tag = string.IsNullOrWhiteSpace(Tag) ? alliance.Tag : Tag.Trim();
		// The empty-name test comes first, so an empty name with a new tag gives
		// FieldClanNameIsntFilled. With name " Wolves " and a blank tag against "[WLF] Wolves",
		// both parts match and the no-change message is chosen.
		string refusal = name.Length == 0 ? Language.Message.FieldClanNameIsntFilled : name == alliance.Name && tag == alliance.Tag ? Language.Message.YouHaventMadeAnyChangesToTagOrClanName : null;
		// CanPay is reached only when the input passed, and Rename only when CanPay returns true.
		if (AllianceRoles.Check(refusal == null, refusal) && HeroActions.CanPay(ItemType.ChangeAllianceName) && CoreBase.Server.Alliance.Rename(name, tag))
		{
			PanelManager.Instance.Close(FindParent<AllianceChangeNameDialog>());
		}
	}

	protected override void CreateControls()
	{
		AllianceData alliance = CoreBase.Game.User.Alliance;
		CurrentName = "[" + alliance.Tag + "] " + alliance.Name;
		SaveText = Language.Common.Save;
		_dictionaryItem = DataHelper.GetItemInfo(ItemType.ChangeAllianceName);
		if (_dictionaryItem != null)
		{
			SetItemBlockText();
		}
	}

	/// <summary>Tells which item renaming takes.</summary>
	protected virtual void SetItemBlockText()
	{
		// Looks up the item's display name by its Id and puts it into the localized sentence.
		ItemBlockText = string.Format(Language.Alliance_PlayerIn_ChangeName_Screen.WithHelpOfItemChangeClanNameYouCanChangeTagAndClanName, (string)Language.Items.Name[_dictionaryItem.Id]);
	}
}
