using EZData;

/// <summary>A category of the hero's characteristics: its caption over its lines, on a background as high as they need.</summary>
public class HeroCharacteristicsCategoryItem : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<int> _privateBackgroundHeightProperty = new Property<int>();

	public HeroCharacteristicsCategoryItem(string caption)
		: base("HeroCharacteristicsCategoryItem")
	{
		Caption = caption;
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<int> BackgroundHeightProperty
	{
		get { return _privateBackgroundHeightProperty; }
	}

	public int BackgroundHeight
	{
		get { return BackgroundHeightProperty.GetValue(); }
		set { BackgroundHeightProperty.SetValue(value); }
	}
}
