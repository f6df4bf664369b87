/*
 * Builds the maintenance message as two colour-tagged paragraphs, the main notice and a try-again
 * line. Each is closed by "[-]", and a newline separates them. The colour openers are virtual, so
 * a subclass can change the colours without touching the text.
 */
using System.Text;
using EZData;

/// <summary>Shown in place of the main screen while the server is closed for maintenance.</summary>
public class MaintenanceContent : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public MaintenanceContent()
		: base("MaintenanceContent")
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
		Caption = Language.MaintenanceAndForcedUpdate_Dialog.MaintenanceOfServers;
		StringBuilder text = SetMainTextColor(new StringBuilder());
		text.Append(Language.MaintenanceAndForcedUpdate_Dialog.ServersAreOnPlannedTechnicalWorksAfterWhichYouCanReturnToFascinatingWorldOfBattlesAndClanConfrontation).Append("[-]\n");
		SetSecondaryTextColor(text).Append(Language.MaintenanceAndForcedUpdate_Dialog.PleaseTryToEnterGameInAFewMinutes).Append("[-]");
		Text = text.ToString();
	}

	/// <summary>
	/// Returns the same builder so the caller can keep appending. Both openers give the same tag
	/// here.
	/// </summary>
	protected virtual StringBuilder SetMainTextColor(StringBuilder str)
	{
		return str.Append("[ffffff]");
	}

	protected virtual StringBuilder SetSecondaryTextColor(StringBuilder str)
	{
		return str.Append("[ffffff]");
	}
}
