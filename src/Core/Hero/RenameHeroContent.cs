using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// Renames the hero for a rename item, or else its price in gold: the name typed in goes to the
/// server; an empty or unchanged one, or too little gold, is refused with its message.
/// </summary>
public class RenameHeroContent : DialogControl
{
	private readonly Property<string> _privateCurrentNameProperty = new Property<string>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateItemDescriptionProperty = new Property<string>();

	/// <summary>The item a rename costs.</summary>
	protected DictionaryInfo.Item item;

	public RenameHeroContent()
		: base("RenameHeroContent")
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

	/// <summary>The name typed in.</summary>
	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> ItemDescriptionProperty
	{
		get { return _privateItemDescriptionProperty; }
	}

	public string ItemDescription
	{
		get { return ItemDescriptionProperty.GetValue(); }
		set { ItemDescriptionProperty.SetValue(value); }
	}

	public void Save()
	{
		string name = Name == null ? "" : Name.Trim();
		if (name.Length == 0)
		{
			HeroActions.Refuse(Language.Message.SuchHeroNameIsUnacceptable);
		}
		else if (name == CurrentName)
		{
			HeroActions.Refuse(Language.Message.YouHaventMadeAnyChangesToHeroName);
		}
		else if (HeroActions.CanPay(ItemType.RenameUser) && CoreBase.Server.Hero.Rename(name))
		{
			CurrentName = CoreBase.Game.User.CurrentCity.Hero.Name;
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Common.ChangeName;
		item = DataHelper.GetItemInfo(ItemType.RenameUser);
		CurrentName = CoreBase.Game.User.CurrentCity.Hero.Name;
		SetItemDescription();
	}

	protected virtual void SetItemDescription()
	{
		ItemDescription = string.Format(Language.PalaceWarrior_Dialog.WithHelpOfItemRenamingHeroYouCanAtAnyMomentChangeNameOfYourHero, (string)Language.Items.Name[item.Id]);
	}
}
