using EZData;

/// <summary>The content of the alert that the hero is at its last level: its text and its close button.</summary>
public class HeroAddExpAlertContent : DynamicControl
{
	private readonly Property<string> _privateFirstTextProperty = new Property<string>();
	private readonly Property<string> _privateNoCaptionProperty = new Property<string>();

	public HeroAddExpAlertContent()
		: base("HeroAddExpAlertContent")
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

	protected virtual void SetupTexts()
	{
		FirstText = Language.PalaceWarrior_Dialog.HeroReachMaxLevelWithWosklZnak;
		NoCaption = Language.Common.Close;
	}
}
