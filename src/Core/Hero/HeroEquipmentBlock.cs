/*
 * Binds the current city's hero to a view: the level, an experience bar with its text, and one
 * text row per equipment slot naming the armor worn there. CreateControls builds the slot
 * container, fills everything once through ShowHero, and then reruns ShowHero on each HeroChanged
 * event until Clean unsubscribes it. Each of the five buttons resolves a panel from the container
 * and hands it to Open, which plays the click sound before opening the panel.
 */
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// The hero's level and experience and the armor worn on each slot, kept up to date; its buttons open
/// the inventory, the characteristics, the skills and the items of experience and energy.
/// </summary>
public class HeroEquipmentBlock : DynamicControl
{
	private readonly Property<int> _privateLevelProperty = new Property<int>();
	private readonly Property<float> _privateExpSliderValueProperty = new Property<float>();
	private readonly Property<string> _privateExpTextProperty = new Property<string>();
	private readonly Property<string> _privateExpMaxTextProperty = new Property<string>();
	private readonly Property<string> _privateSlashProperty = new Property<string>();

	/// <summary>
	/// Container of the per-slot text rows; it is created in CreateControls and emptied and
	/// refilled by every ShowHero, so it must exist before ShowHero first runs.
	/// </summary>
	private DynamicControl _slots;

	public HeroEquipmentBlock()
		: base("HeroEquipmentBlock")
	{
	}

	public Property<int> LevelProperty
	{
		get { return _privateLevelProperty; }
	}

	public int Level
	{
		get { return LevelProperty.GetValue(); }
		set { LevelProperty.SetValue(value); }
	}

	public Property<float> ExpSliderValueProperty
	{
		get { return _privateExpSliderValueProperty; }
	}

	public float ExpSliderValue
	{
		get { return ExpSliderValueProperty.GetValue(); }
		set { ExpSliderValueProperty.SetValue(value); }
	}

	public Property<string> ExpTextProperty
	{
		get { return _privateExpTextProperty; }
	}

	public string ExpText
	{
		get { return ExpTextProperty.GetValue(); }
		set { ExpTextProperty.SetValue(value); }
	}

	public Property<string> ExpMaxTextProperty
	{
		get { return _privateExpMaxTextProperty; }
	}

	public string ExpMaxText
	{
		get { return ExpMaxTextProperty.GetValue(); }
		set { ExpMaxTextProperty.SetValue(value); }
	}

	public Property<string> SlashProperty
	{
		get { return _privateSlashProperty; }
	}

	public string Slash
	{
		get { return SlashProperty.GetValue(); }
		set { SlashProperty.SetValue(value); }
	}

	public void OpenInventory()
	{
		Open(IoCSetup.Resolve<HeroInventoryPanelContent>());
	}

	public void Characteristics()
	{
		Open(IoCSetup.Resolve<HeroCharacteristicsPanel>());
	}

	public void Skills()
	{
		Open(IoCSetup.Resolve<HeroSkillsCategoryPanel>());
	}

	public void AddExperience()
	{
		Open(IoCSetup.Resolve<HeroXpItemsPanel>());
	}

	public void FillEnergy()
	{
		Open(IoCSetup.Resolve<HeroSpellPowerItemsPanel>());
	}

	public override void Clean()
	{
		// Unsubscribing here stops a cleaned block from still redrawing on later hero changes.
		CoreBase.Game.HeroChanged -= ShowHero;
		base.Clean();
	}

	protected override void CreateControls()
	{
		_slots = AddChild(new DynamicControl("HeroEquipmentSlots") { RequireContextBinding = false });
		ShowHero();
		// The first fill is done directly above; from here on the event keeps the view current.
		CoreBase.Game.HeroChanged += ShowHero;
	}

	protected virtual void ButtonClickSound()
	{
	}

	/// <summary>Shows the hero's experience towards the next level; at the last level the bar is full.</summary>
	protected virtual void SetHeroLevel(CityData city)
	{
		HeroLevel next;
		// Reads the Level property, so ShowHero must set Level before calling this; a missing
		// dictionary entry for Level + 1 marks the last level.
		bool last = !CoreBase.Game.Dictionary.HeroLevels.TryGetValue(Level + 1, out next);
		// Example: 350 xp with the next level at 600 gives 350 / 600 ≈ 0.58; the cast to float
		// avoids integer division, which would give 0.
		ExpSliderValue = last ? 1f : (float)city.Hero.Xp / next.Xp;
		ExpText = last ? Language.Common.Maximum : Helper.FormatNumberWithSeparator(city.Hero.Xp);
		ExpMaxText = last ? string.Empty : Helper.FormatNumberWithSeparator(next.Xp);
		Slash = last ? string.Empty : "/";
	}

	private void Open(DynamicControl panel)
	{
		ButtonClickSound();
		PanelManager.Instance.OpenPanel(panel);
	}

	/// <summary>Shows the level, the experience and, for each slot, the armor worn there or none.</summary>
	private void ShowHero()
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		Level = city.Hero.Level;
		SetHeroLevel(city);
		// Old rows are dropped first, so repeated hero changes do not stack duplicate rows.
		_slots.CleanChilds();
		for (int slot = 0; slot < HeroActions.SlotCount; slot++)
		{
			string worn = Language.Forge_Dialog.NoEquipment;
			// Every armor is scanned for every slot; if two equipped armors share a slot, the
			// later one in the list is the one named.
			foreach (ArmorData armor in CoreBase.Game.User.Armors)
			{
				if (armor.Equipped && CoreBase.Game.Dictionary.Armors[armor.Id].Slot == slot)
				{
					worn = Language.Items.Name[armor.Id];
				}
			}
			_slots.AddChild(new TextMessageBlock(HeroActions.SlotName(slot) + ": " + worn));
		}
	}
}
