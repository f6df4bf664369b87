/*
 * Sets the alert's four texts once when its controls are created and closes the alert by going
 * back through PanelManager. The energy figure is the current city hero's SpellPower, read a
 * single time, so it does not follow changes while the alert is open.
 */
using EZData;

/// <summary>The content of the alert that the hero's energy is full: its texts, the energy it has, and its close button.</summary>
public class HeroFillEnergyAlertContent : DynamicControl
{
	private readonly Property<string> _privateFirstTextProperty = new Property<string>();
	private readonly Property<string> _privateSecondTextProperty = new Property<string>();
	private readonly Property<string> _privateEnergyValueProperty = new Property<string>();
	private readonly Property<string> _privateNoCaptionProperty = new Property<string>();

	public HeroFillEnergyAlertContent()
		: base("HeroFillEnergyAlertContent")
	{
	}

	public Property<string> FirstTextProperty
	{
		get { return _privateFirstTextProperty; }
	}

	public string FirstText
	{
		get { return FirstTextProperty.GetValue(); }
		set { FirstTextProperty.SetValue(value); }
	}

	public Property<string> SecondTextProperty
	{
		get { return _privateSecondTextProperty; }
	}

	public string SecondText
	{
		get { return SecondTextProperty.GetValue(); }
		set { SecondTextProperty.SetValue(value); }
	}

	public Property<string> EnergyValueProperty
	{
		get { return _privateEnergyValueProperty; }
	}

	public string EnergyValue
	{
		get { return EnergyValueProperty.GetValue(); }
		set { EnergyValueProperty.SetValue(value); }
	}

	public Property<string> NoCaptionProperty
	{
		get { return _privateNoCaptionProperty; }
	}

	public string NoCaption
	{
		get { return NoCaptionProperty.GetValue(); }
		set { NoCaptionProperty.SetValue(value); }
	}

	/// <summary>Closes the alert.</summary>
	public void No()
	{
		PanelManager.Back();
	}

	protected override void CreateControls()
	{
		SetupTexts();
	}

	/// <summary>
	/// Virtual so a derived alert can set other wording; it is called from CreateControls.
	/// </summary>
	protected virtual void SetupTexts()
	{
		FirstText = Language.PalaceWarrior_Dialog.HeroHaveMaxEnergy;
		SecondText = Language.PalaceWarrior_Dialog.YourHeroStaminaReachedMaximum;
		// Formatted with Helper's number separator; the value is fixed at creation.
		EnergyValue = Helper.FormatNumberWithSeparator(CoreBase.Game.User.CurrentCity.Hero.SpellPower);
		NoCaption = Language.Common.Close;
	}
}
