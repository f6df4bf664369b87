/*
 * Shows one owned armor taken from the control's Data, and refreshes it whenever the game reports
 * a hero change. CreateControls subscribes and draws once; Clean unsubscribes before the base
 * cleanup. The two must stay matched, or the handler keeps running against a cleaned control. Each
 * update swaps Data.ArmorData for the user's current copy, then reads the armor's fixed facts from
 * the game dictionary.
 */
using Data;
using DictionaryInfo;
using EZData;

/// <summary>An armor the user owns (data ArmorData): its name, kind, class, the hero's level it needs and whether it is worn; kept up to date as the armors change.</summary>
public class ArmorDescriptionBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateSlotNameProperty = new Property<string>();
	private readonly Property<string> _privateClassNameProperty = new Property<string>();
	private readonly Property<string> _privateLevelTextProperty = new Property<string>();
	private readonly Property<bool> _privateEquippedProperty = new Property<bool>();

	public ArmorDescriptionBlock()
		: base("ArmorDescriptionBlock")
	{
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

	public Property<string> SlotNameProperty
	{
		get { return _privateSlotNameProperty; }
	}

	public string SlotName
	{
		get { return SlotNameProperty.GetValue(); }
		set { SlotNameProperty.SetValue(value); }
	}

	public Property<string> ClassNameProperty
	{
		get { return _privateClassNameProperty; }
	}

	public string ClassName
	{
		get { return ClassNameProperty.GetValue(); }
		set { ClassNameProperty.SetValue(value); }
	}

	public Property<string> LevelTextProperty
	{
		get { return _privateLevelTextProperty; }
	}

	public string LevelText
	{
		get { return LevelTextProperty.GetValue(); }
		set { LevelTextProperty.SetValue(value); }
	}

	public Property<bool> EquippedProperty
	{
		get { return _privateEquippedProperty; }
	}

	public bool Equipped
	{
		get { return EquippedProperty.GetValue(); }
		set { EquippedProperty.SetValue(value); }
	}

	public override void Clean()
	{
		// Unsubscribes before base.Clean, so no hero change reaches the control during or after
		// its teardown.
		CoreBase.Game.HeroChanged -= UpdateControls;
		base.Clean();
	}

	protected override void CreateControls()
	{
		CoreBase.Game.HeroChanged += UpdateControls;
		// Draws once at once, since the subscription alone only reacts to later changes.
		UpdateControls();
	}

	/// <summary>Shows the armor as the model has it now; Data.ArmorData becomes the model's entry of its key.</summary>
	protected virtual void UpdateControls()
	{
		// Key picks the owned item in the user's list. If it is no longer there, the old ArmorData
		// is kept and shown as it was.
		ArmorData current = CoreBase.Game.User.Armors.Find(a => a.Key == Data.ArmorData.Key);
		if (current != null)
		{
			Data.ArmorData = current;
		}
		// Id indexes the dictionary entry, which gives the name, slot and hero level needed. The
		// class and the worn flag come from the owned copy.
		Armor info = CoreBase.Game.Dictionary.Armors[Data.ArmorData.Id];
		Name = Language.Items.Name[info.Id];
		SlotName = HeroActions.SlotName(info.Slot);
		ClassName = CraftActions.ClassName(Data.ArmorData.ClassType);
		LevelText = Language.Forge_Dialog.HeroLevel + " " + info.MinHeroLevel;
		Equipped = Data.ArmorData.Equipped;
	}
}
