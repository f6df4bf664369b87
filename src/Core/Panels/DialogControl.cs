using EZData;

/// <summary>A dialog: a captioned panel that its close button takes off the screen.</summary>
public class DialogControl : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	public DialogControl(string prefabName = null)
		: base(prefabName)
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

	public virtual void Close()
	{
		PanelManager.Back();
	}
}
