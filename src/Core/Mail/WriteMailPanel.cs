using EZData;

/// <summary>
/// A letter to write (data "to", "subject"): the player's name, the subject and the text field;
/// sending posts it, and an empty name, subject or text is refused with its message.
/// </summary>
public class WriteMailPanel : DialogControl
{
	private readonly Property<string> _privateRecipientProperty = new Property<string>();
	private readonly Property<string> _privateSubjectProperty = new Property<string>();
	private readonly Property<string> _privateSendCaptionProperty = new Property<string>();

	protected MailInputFieldControl _input;

	public WriteMailPanel()
		: base("WriteMailPanel")
	{
	}

	public Property<string> RecipientProperty
	{
		get { return _privateRecipientProperty; }
	}

	public string Recipient
	{
		get { return RecipientProperty.GetValue(); }
		set { RecipientProperty.SetValue(value); }
	}

	public Property<string> SubjectProperty
	{
		get { return _privateSubjectProperty; }
	}

	public string Subject
	{
		get { return SubjectProperty.GetValue(); }
		set { SubjectProperty.SetValue(value); }
	}

	public Property<string> SendCaptionProperty
	{
		get { return _privateSendCaptionProperty; }
	}

	public string SendCaption
	{
		get { return SendCaptionProperty.GetValue(); }
		set { SendCaptionProperty.SetValue(value); }
	}

	/// <summary>Opens a letter to the player of the name with the subject, either may be null.</summary>
	public static void Open(string to, string subject)
	{
		PanelData data = new PanelData();
		data.Set("to", to);
		data.Set("subject", subject);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<WriteMailPanel>(), data);
	}

	/// <summary>Sends the letter as its label shows it; the panel closes once it is sent.</summary>
	public void Send()
	{
		if (CoreBase.Game.MailManager.Send(Recipient, Subject, _input.Label))
		{
			PanelManager.Instance.Close(this);
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Common.WriteMessage;
		Recipient = Data.Get<string>("to");
		Subject = Data.Get<string>("subject");
		SendCaption = Language.Common.Send;
		DynamicControl bg = AddChild<BackgroundControl>();
		_input = (MailInputFieldControl)bg.AddChild(IoCSetup.Resolve<MailInputFieldControl>());
	}
}
