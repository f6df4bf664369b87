/*
 * Content of AllianceMessageToAllPanel. CreateControls labels the recipients and the send button
 * and adds the text control, whose Text Send reads along with the bound Subject. Send trims both,
 * refuses a missing one and asks the server to mail all members. On success it closes the panel
 * and then shows a confirmation alert.
 */
using EZData;

/// <summary>
/// The letter to all members: its subject and text; sending mails it to each other member and says
/// so. An empty subject or text is refused with its message.
/// </summary>
public class AllianceMessageToAllPanelContent : DynamicControl
{
	private readonly Property<string> _privateToWhomProperty = new Property<string>();
	private readonly Property<string> _privateSubjectProperty = new Property<string>();
	private readonly Property<string> _privateSendTextProperty = new Property<string>();

	/// <summary>
	/// Created in CreateControls; Send reads it, so Send needs the controls to exist.
	/// </summary>
	protected AllianceMessageToAllControl _text;

	public AllianceMessageToAllPanelContent()
		: base("AllianceMessageToAllPanelContent")
	{
	}

	public Property<string> ToWhomProperty
	{
		get { return _privateToWhomProperty; }
	}

	public string ToWhom
	{
		get { return ToWhomProperty.GetValue(); }
		set { ToWhomProperty.SetValue(value); }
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
		string subject = (Subject ?? "").Trim();
		string text = (_text.Text ?? "").Trim();
		// The subject is checked first, so with both empty the refusal is
		// YouHaveToIndicateSubjectOfMessage. A subject with text of only spaces gives
		// EnterTextOfMessage.
		string refusal = subject.Length == 0 ? Language.Message.YouHaveToIndicateSubjectOfMessage : text.Length == 0 ? Language.Message.EnterTextOfMessage : null;
		// MessageToAll is called only after the check passes, and a false result leaves the panel
		// open with no alert.
		if (AllianceRoles.Check(refusal == null, refusal) && CoreBase.Server.Alliance.MessageToAll(subject, text))
		{
			PanelManager.Instance.Close(FindParent<AllianceMessageToAllPanel>());
			PanelManager.OpenAlertDialog(Language.Alliance_PlayerIn_MessageToAllClanParticipants_Screen.Win_Name, Language.Message.MessageToClanParticipantsBeenSent, null, null);
		}
	}

	protected override void CreateControls()
	{
		AddTopSpacing();
		ToWhom = Language.Alliance_PlayerIn_MessageToAllClanParticipants_Screen.ToWhom + ": " + Language.Alliance_PlayerIn_MessageToAllClanParticipants_Screen.AllParticipantsOfClan;
		SendText = Language.Alliance_PlayerIn_MessageToAllClanParticipants_Screen.SendMessageToAllClanParticipants;
		_text = (AllianceMessageToAllControl)AddChild(IoCSetup.Resolve<AllianceMessageToAllControl>());
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}
}
