/*
 * Shows a fixed error caption and a fixed message asking for a restart. Nothing is passed in, and
 * both texts are set in CreateControls.
 */
using EZData;

/// <summary>Tells that the server refused a request or could not be reached.</summary>
public class ConnectionErrorDialog : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public ConnectionErrorDialog()
		: base("ConnectionErrorDialog")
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
		Caption = Language.Message.ErrorConnection;
		Text = Language.MaintenanceAndForcedUpdate_Dialog.OccurredErrorWhileCommunicatingWithServerPleaseRestartApplication;
	}
}
