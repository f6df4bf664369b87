/*
 * Holds a panel's caption text as a bindable property on the PanelCaption prefab; the constructor
 * sets nothing, so the caption stays unset until a caller assigns it.
 */
using EZData;

/// <summary>The caption bar of a panel.</summary>
public class PanelCaptionControl : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	public PanelCaptionControl()
		: base("PanelCaption")
	{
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
}
