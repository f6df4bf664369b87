using EZData;

/// <summary>Tells that the hero's spell power is full, so more can't be taken now.</summary>
public class HeroFillEnergyAlertDialog : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public HeroFillEnergyAlertDialog(int width, int height)
		: base("HeroFillEnergyAlertDialog")
	{
		Width = width;
		Height = height;
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Caption = Language.Message.Attention;
		Text = Language.Message.HeroHaveMaxEnergy;
		AddChild(IoCSetup.Resolve<HeroFillEnergyAlertContent>());
	}
}
