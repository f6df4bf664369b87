/*
 * Binds an icon name and a text for a system mail: the icon name is built from the subtype's
 * integer value, and the text is the inherited Message.
 */
using EZData;

/// <summary>A plain notice: the picture and message of its kind.</summary>
public class InfoViewSystemMailControl : SystemMailControl
{
	private readonly Property<string> _privateIconProperty = new Property<string>();
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public InfoViewSystemMailControl()
		: base("InfoViewSystemMailControl")
	{
	}

	public Property<string> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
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
		// The name follows the enum's numeric value, so a subtype with value 5 gives
		// "system_mail_5", and renumbering the enum changes which sprite is named.
		Icon = "system_mail_" + (int)System.SubType;
		Text = Message;
	}
}
