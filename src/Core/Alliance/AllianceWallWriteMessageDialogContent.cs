/*
 * Validates and sends a wall message. Send trims the typed text and picks a refusal for an empty
 * or over-long message. It calls the server only when AllianceRoles.Check passes with no refusal,
 * and a successful write closes the enclosing write dialog. CreateControls sets the button text
 * and the length hint.
 */
using EZData;

/// <summary>The message typed in, written on the wall; an empty one, or one longer than MaxLength, is refused with its message.</summary>
public class AllianceWallWriteMessageDialogContent : DynamicControl
{
	public const int MaxLength = 150;

	private readonly Property<string> _privateMessageProperty = new Property<string>();
	private readonly Property<string> _privateShortMessageProperty = new Property<string>();
	private readonly Property<string> _privateSendTextProperty = new Property<string>();

	public AllianceWallWriteMessageDialogContent()
		: base("AllianceWallWriteMessageDialogContent")
	{
	}

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	public Property<string> ShortMessageProperty
	{
		get { return _privateShortMessageProperty; }
	}

	public string ShortMessage
	{
		get { return ShortMessageProperty.GetValue(); }
		set { ShortMessageProperty.SetValue(value); }
	}

	public Property<string> SendTextProperty
	{
		get { return _privateSendTextProperty; }
	}

	public string SendText
	{
		get { return SendTextProperty.GetValue(); }
		set { SendTextProperty.SetValue(value); }
	}

	public void Send()
	{
		// A null field counts as empty. Length is measured after trimming, so surrounding spaces
		// never count toward the limit.
		string message = (Message ?? "").Trim();
		string refusal = message.Length == 0 ? Language.Message.EnterTextOfMessage : message.Length > MaxLength ? string.Format(Language.Alliance_PlayerIn_Dialog.MaxLengthOfMessage150Symbols, MaxLength) : null;
		// The && short-circuits: WriteOnWall runs only if Check returns true, and the dialog
		// closes only if the write also returns true.
		if (AllianceRoles.Check(refusal == null, refusal) && CoreBase.Server.Alliance.WriteOnWall(message))
		{
			PanelManager.Instance.Close(FindParent<AllianceWallWriteMessageDialog>());
		}
	}

	protected override void CreateControls()
	{
		SendText = Language.Common.Send;
		SetShortMessage();
	}

	/// <summary>Tells the message's most length.</summary>
	protected virtual void SetShortMessage()
	{
		// The hint is formatted with MaxLength, the same value Send checks against.
		ShortMessage = string.Format(Language.Alliance_PlayerIn_Dialog.MaxLengthOfMessage150Symbols, MaxLength);
	}
}
