/*
 * Shows the energy of the panel city's hero as current/max, and every frame the restore time and
 * whether the buy-energy button is enabled. CreateControls shows the hero and then subscribes to
 * HeroChanged, and Clean unsubscribes, so ShowHero runs again whenever the hero changes. The city
 * must have a hero, since _hero is used without a null check.
 */
using Data;
using EZData;

/// <summary>The hero's energy a monster attack takes: its time to fill, or the most it holds; the button buys energy.</summary>
public class WorldMonsterLocationHeroBlock : WorldLocationBlock
{
	private readonly Property<string> _privateEnergyProperty = new Property<string>();
	private readonly Property<string> _privateEnergy100TimeValueProperty = new Property<string>();
	private readonly Property<string> _privateEnergy100ThroughProperty = new Property<string>();
	private readonly Property<bool> _privateButtonDisabledProperty = new Property<bool>();
	private readonly Property<bool> _privateTimeIcoVisibleProperty = new Property<bool>();

	/// <summary>
	/// Read again from the city on every ShowHero call; the per-frame update reads this field.
	/// </summary>
	protected HeroData _hero;

	public WorldMonsterLocationHeroBlock()
		: base("World/MonsterLocationHeroBlock")
	{
	}

	public Property<string> EnergyProperty
	{
		get { return _privateEnergyProperty; }
	}

	public string Energy
	{
		get { return EnergyProperty.GetValue(); }
		set { EnergyProperty.SetValue(value); }
	}

	public Property<string> Energy100TimeValueProperty
	{
		get { return _privateEnergy100TimeValueProperty; }
	}

	public string Energy100TimeValue
	{
		get { return Energy100TimeValueProperty.GetValue(); }
		set { Energy100TimeValueProperty.SetValue(value); }
	}

	public Property<string> Energy100ThroughProperty
	{
		get { return _privateEnergy100ThroughProperty; }
	}

	public string Energy100Through
	{
		get { return Energy100ThroughProperty.GetValue(); }
		set { Energy100ThroughProperty.SetValue(value); }
	}

	public Property<bool> ButtonDisabledProperty
	{
		get { return _privateButtonDisabledProperty; }
	}

	public bool ButtonDisabled
	{
		get { return ButtonDisabledProperty.GetValue(); }
		set { ButtonDisabledProperty.SetValue(value); }
	}

	public Property<bool> TimeIcoVisibleProperty
	{
		get { return _privateTimeIcoVisibleProperty; }
	}

	public bool TimeIcoVisible
	{
		get { return TimeIcoVisibleProperty.GetValue(); }
		set { TimeIcoVisibleProperty.SetValue(value); }
	}

	/// <summary>Opens the energy items, unless the hero holds all he can.</summary>
	public void AddEnergy()
	{
		// Repeats the per-frame state, so at full energy nothing opens even if the click gets
		// through.
		if (!ButtonDisabled)
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<HeroSpellPowerItemsPanel>());
		}
	}

	public override void Clean()
	{
		// Unsubscribes before the base cleanup, so ShowHero no longer runs for this block after
		// Clean.
		CoreBase.Game.HeroChanged -= ShowHero;
		base.Clean();
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		ShowHero();
		// Subscribed only after the first ShowHero, so the initial display does not depend on the
		// event.
		CoreBase.Game.HeroChanged += ShowHero;
	}

	protected virtual void UpdateButtonAndText()
	{
		// At 40 of 100 energy the restore time shows, the time icon is visible and the button is
		// enabled. At 100 of 100 the time is empty, the icon is hidden and the button is disabled.
		Energy100TimeValue = _hero.SpellPower < _hero.SpellPowerMax ? Helper.SecondsToString(_hero.SpellPowerRestoreTime, " ") : string.Empty;
		Energy100Through = Language.PalaceWarrior_Dialog.MaxHeroEnergy;
		TimeIcoVisible = _hero.SpellPower < _hero.SpellPowerMax;
		ButtonDisabled = _hero.SpellPower >= _hero.SpellPowerMax;
	}

	private void ShowHero()
	{
		_hero = CoreBase.Game.User.GetCity(Data.CityId).Hero;
		// Current/max is refreshed only here, when the hero is shown or changes, not every frame.
		Energy = Helper.FormatNumberWithSeparator(_hero.SpellPower) + "/" + Helper.FormatNumberWithSeparator(_hero.SpellPowerMax);
		// Each call registers UpdateButtonAndText again, and it reads the current _hero every
		// frame.
		UpdateEachFrame(UpdateButtonAndText);
	}
}
