using EZData;

/// <summary>Where the user holds no stones: that there are none, and how to get them.</summary>
public class JewelryGetStonesBackground : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public JewelryGetStonesBackground(Point size)
		: base("JewelryGetStonesBackground")
	{
		Width = size.X;
		Height = size.Y;
		Text = Language.Jewellery_Dialog.YouDontHaveAnyGems + "\n" + Language.Jewellery_Dialog.YouCanGetStoneText1 + "\n" + Language.Jewellery_Dialog.AttackInvadersOnWorldMap;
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
}
