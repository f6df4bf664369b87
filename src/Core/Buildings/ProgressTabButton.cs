/*
 * A tab button that shows its content's progress text. The constructor takes the current text and
 * subscribes to the content's ProgressChanged. Each event copies the new text into Progress, and
 * Clean unsubscribes. After each layout, RectChanged is called as a hook for subclasses.
 */
using EZData;

/// <summary>A tab button that shows the running work of its content.</summary>
public class ProgressTabButton : TabButton
{
	private readonly Property<string> _privateProgressProperty = new Property<string>();

	/// <summary>
	/// Kept so the handler can read the text again and so Clean can unsubscribe.
	/// </summary>
	private readonly ITabProgressContent _content;

	public ProgressTabButton(ITabProgressContent content, string prefabName = null, string caption = null, string spriteIcon = "")
		: base(prefabName, caption, spriteIcon)
	{
		_content = content;
		// Set before subscribing so the button shows the current state even before any change
		// event.
		Progress = content.ProgressText;
		content.ProgressChanged += ProgressChangedHandler;
	}

	public Property<string> ProgressProperty
	{
		get { return _privateProgressProperty; }
	}

	public string Progress
	{
		get { return ProgressProperty.GetValue(); }
		set { ProgressProperty.SetValue(value); }
	}

	public override void Clean()
	{
		_content.ProgressChanged -= ProgressChangedHandler;
		base.Clean();
	}

	protected override void PostUpdateLayout()
	{
		RectChanged();
	}

	/// <summary>Called when the button is laid out anew.</summary>
	protected virtual void RectChanged()
	{
	}

	private void ProgressChangedHandler()
	{
		Progress = _content.ProgressText;
	}
}
