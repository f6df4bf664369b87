/*
 * Shows the largest number of warriors a reinforcement may still send; Ok closes the dialog that
 * contains it.
 */
using EZData;

/// <summary>The most warriors a reinforcement may still bring; Ok closes its dialog.</summary>
public class WorldMaxReinforcementWarningControl : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public WorldMaxReinforcementWarningControl(int count)
		: base("World/MaxReinforcementWarningControl")
	{
		// The text is set once in the constructor; for example, 1500 is appended after a space,
		// formatted by FormatNumberWithSeparator.
		Text = Language.Message.YouCanSendNoMoreThanWarriors + " " + Helper.FormatNumberWithSeparator(count);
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

	public void Ok()
	{
		// Closes the nearest DialogControl ancestor, not just this control.
		FindParent<DialogControl>().Close();
	}
}
