using EZData;

/// <summary>The jewels inlaid in an armor; the jewelry fills its slots, until then it says they are empty.</summary>
public class ArmorJewelBlock : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public ArmorJewelBlock()
		: base("ArmorJewelBlock")
	{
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
		Text = Language.Jewellery_Dialog.Empty;
	}
}
