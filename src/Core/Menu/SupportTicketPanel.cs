/*
 * Collects a message and sends it to the server together with the key from the virtual GameKey,
 * which a subclass may override.
 */
using EZData;

/// <summary>A request to support: its text goes to the server with the game's key.</summary>
public class SupportTicketPanel : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public SupportTicketPanel()
		: base("SupportTicketPanel")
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

	public void Send()
	{
		// Empty or whitespace-only text is refused before anything is sent.
		if (string.IsNullOrWhiteSpace(Text))
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.EnterTextOfMessage, null, null);
			return;
		}
		// When the send reports failure, the panel stays open with its text, and no message is
		// shown here.
		if (CoreBase.Server.Account.SendSupportTicket(GameKey(), Text))
		{
			PanelManager.Back();
			PanelManager.OpenAlertDialog(Language.Common.Support, Language.Message.ProcessCompleted, null, null);
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Common.ContactSupportCaption;
	}

	protected virtual string GameKey()
	{
		return "game";
	}
}
