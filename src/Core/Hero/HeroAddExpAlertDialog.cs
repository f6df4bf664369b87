using EZData;

/// <summary>Tells that the hero is at the last level, so experience can't be added.</summary>
public class HeroAddExpAlertDialog : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public HeroAddExpAlertDialog(int width, int height)
		: base("HeroAddExpAlertDialog")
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
		Text = Language.Message.BuyBookOfExpNoEffect;
		AddChild(IoCSetup.Resolve<HeroAddExpAlertContent>());
	}
}
