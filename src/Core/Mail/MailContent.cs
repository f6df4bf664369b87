using Data;
using EZData;

/// <summary>
/// A letter (data "mail"), read as it opens: who it is from and to, its subject, time and text; it
/// is answered or deleted from here, and its player blocked or kept among the contacts.
/// </summary>
public class MailContent : DialogControl
{
	private readonly Property<string> _privateFromProperty = new Property<string>();
	private readonly Property<string> _privateToProperty = new Property<string>();
	private readonly Property<string> _privateSubjectProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public MailContent()
		: base("MailContent")
	{
	}

	public Property<string> FromProperty
	{
		get { return _privateFromProperty; }
	}

	public string From
	{
		get { return FromProperty.GetValue(); }
		set { FromProperty.SetValue(value); }
	}

	public Property<string> ToProperty
	{
		get { return _privateToProperty; }
	}

	public string To
	{
		get { return ToProperty.GetValue(); }
		set { ToProperty.SetValue(value); }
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

	public Property<string> TimeProperty
	{
		get { return _privateTimeProperty; }
	}

	public string Time
	{
		get { return TimeProperty.GetValue(); }
		set { TimeProperty.SetValue(value); }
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

	protected MailData Mail
	{
		get { return Data.Get<MailData>("mail"); }
	}

	/// <summary>The player the letter is with.</summary>
	protected string OtherName
	{
		get { return CoreBase.Game.MailManager.OtherName(Mail); }
	}

	/// <summary>Opens the letter and marks it read on the server.</summary>
	public static void Open(MailData mail)
	{
		PanelData data = new PanelData();
		data.Set("mail", mail);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<MailContent>(), data);
		CoreBase.Game.MailManager.MarkRead(mail);
	}

	public void Answer()
	{
		WriteMailPanel.Open(OtherName, "Re: " + Mail.Subject);
	}

	/// <summary>Deletes the letter on the server once confirmed; the letter closes.</summary>
	public void Delete()
	{
		PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouSureYouWantToDeleteMessage, () =>
		{
			PanelManager.Back();
			if (CoreBase.Server.Mail.Delete(Mail.Id))
			{
				PanelManager.Instance.Close(this);
			}
		}, Language.Common.Delete, PanelManager.Back, Language.Common.Cancel);
	}

	/// <summary>Asks for a comment and puts the player on the blacklist.</summary>
	public void Block()
	{
		AddBlacklistUserDialog.Open(OtherName);
	}

	/// <summary>Keeps the player among the contacts; one kept already says so.</summary>
	public void AddContact()
	{
		string name = OtherName;
		if (CoreBase.Game.MailManager.Contacts.Exists(c => c.Name == name))
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Mail_Dialog.SavedContact, null, null);
			return;
		}
		CoreBase.Server.Mail.AddContact(name, "");
	}

	protected override void CreateControls()
	{
		IoCSetup.Resolve<IMailContentHelper>().AddTopBorder(this);
		Caption = Language.Mail_Dialog.Win_Name;
		From = Mail.SenderName;
		To = Mail.RecipientName;
		Subject = Mail.Subject;
		Time = MailManager.FormatTime(Mail.Time);
		Text = Mail.Text;
		AddChild<BackgroundControl>();
	}
}
