/*
 * Shows the forced update message wrapped in a colour tag. The virtual SetMainTextColor opens the
 * tag and the trailing "[-]" closes it, so a subclass can change the colour alone.
 */
using System.Text;
using EZData;

/// <summary>Shown in place of the main screen while the client is older than the server serves.</summary>
public class UpdateContent : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public UpdateContent()
		: base("UpdateContent")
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
		Caption = Language.MaintenanceAndForcedUpdate_Dialog.UpdateOfGame;
		StringBuilder text = SetMainTextColor(new StringBuilder());
		Text = text.Append(Language.MaintenanceAndForcedUpdate_Dialog.ToContinueYouNeedToUpdateApplicationToLatestVersion).Append("[-]").ToString();
	}

	/// <summary>
	/// Returns the same builder so the message can be appended to it.
	/// </summary>
	protected virtual StringBuilder SetMainTextColor(StringBuilder str)
	{
		return str.Append("[ffffff]");
	}
}
