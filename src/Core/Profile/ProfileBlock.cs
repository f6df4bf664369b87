using EZData;

/// <summary>A block of a profile: its caption and what it says, e.g. the town and its place.</summary>
public class ProfileBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public ProfileBlock(string caption, string text)
		: base("ProfileBlock")
	{
		Caption = caption;
		Text = text;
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
