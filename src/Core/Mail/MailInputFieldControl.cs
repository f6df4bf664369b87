using System;
using EZData;

/// <summary>The text of a letter as typed, Hangul jamo composed in its label; its background grows with the label.</summary>
public class MailInputFieldControl : InputFieldControl
{
	private readonly Property<int> _privateBackgroundHeightProperty = new Property<int>();
	protected readonly IMailInputFieldControlHelper _helper = IoCSetup.Resolve<IMailInputFieldControlHelper>();

	public MailInputFieldControl()
		: base("MailInputFieldControl", 22)
	{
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

	/// <summary>The background holds the field, at least one line high, with the base's margin.</summary>
	protected override void UpdateBackgroundHeight()
	{
		_background.height = Math.Max(_helper.InputFieldBaseHeight(), LabelHeight) + _helper.BackgroundBaseHeight() - _helper.InputFieldBaseHeight();
	}

	protected override void BackgroundResized()
	{
		BackgroundHeight = _background.height;
	}
}
