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

	/// <summary>The dialog this one stands in: its topmost dialog parent, or itself.</summary>
	public DialogControl ParentPanel
	{
		get
		{
			DialogControl panel = this;
			for (DynamicControl parent = Parent; parent != null; parent = parent.Parent)
			{
				if (parent is DialogControl dialog)
				{
					panel = dialog;
				}
			}
			return panel;
		}
	}

	/// <summary>Whether the dialog's parts show their data anew as they lay out; a dialog building itself holds it off.</summary>
	public bool AllowUpdate { get; set; } = true;

	protected override void PostUpdateLayout()
	{
		if (ParentPanel.AllowUpdate)
		{
			UpdateControls();
		}
	}

	/// <summary>Shows the dialog's data anew.</summary>
	protected virtual void UpdateControls()
	{
	}
}
