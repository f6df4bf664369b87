/// <summary>
/// The mail, from the bottom panel: the letters between players, the system mails, the reports and
/// the contacts, a tab each; a new letter is written from here.
/// </summary>
public class MailPanel : DialogControl
{
	protected TabControl _tabControl;

	public MailPanel()
		: base("MailPanel")
	{
	}

	/// <summary>Opens an empty letter.</summary>
	public void Write()
	{
		WriteMailPanel.Open(null, null);
	}

	protected override void CreateControls()
	{
		Caption = Language.Mail_Dialog.Win_Name;
		_tabControl = IoCSetup.Resolve<IMailPanelHelper>().AddTabControl(this);
		_tabControl.AddTab(Language.Mail_Dialog.Tab_Dialogs, IoCSetup.Resolve<PrivateMailMessageList>());
		_tabControl.AddTab(Language.Mail_Dialog.Tab_System, IoCSetup.Resolve<SystemMailList>());
		_tabControl.AddTab(Language.Mail_Dialog.Tab_Reports, IoCSetup.Resolve<ReportMailList>());
		_tabControl.AddTab(Language.Mail_Dialog.Tab_Contacts, IoCSetup.Resolve<ContactsContent>(_tabControl));
	}
}
