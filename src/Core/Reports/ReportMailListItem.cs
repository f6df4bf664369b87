/*
 * Shows one report in the mail list: its title taken from the report dialog, the formatted time,
 * an unread flag, and an icon index taken from the mail's type. Open shows the report in its
 * dialog.
 */
using Braredex.Vikings.Server.API;
using Data;
using EZData;

/// <summary>A report in the list: its title and time, its kind's icon, new while unread; opening it reads it.</summary>
public class ReportMailListItem : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();
	private readonly Property<int> _privateReportIconProperty = new Property<int>();
	private readonly Property<bool> _privateIsNewProperty = new Property<bool>();

	protected readonly ReportMailData _mail;

	public ReportMailListItem(ReportMailData mail)
		: base("ReportMailListItem")
	{
		_mail = mail;
	}

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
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

	public Property<int> ReportIconProperty
	{
		get { return _privateReportIconProperty; }
	}

	public int ReportIcon
	{
		get { return ReportIconProperty.GetValue(); }
		set { ReportIconProperty.SetValue(value); }
	}

	public Property<bool> IsNewProperty
	{
		get { return _privateIsNewProperty; }
	}

	public bool IsNew
	{
		get { return IsNewProperty.GetValue(); }
		set { IsNewProperty.SetValue(value); }
	}

	public void Open()
	{
		ReportMailDialog.Open(_mail);
	}

	protected override void CreateControls()
	{
		Title = ReportMailDialog.GetTitle(_mail);
		Time = MailManager.FormatTime(_mail.Time);
		// IsNew is read from the mail only when the controls are created.
		IsNew = !_mail.IsRead;
		// The icon is the integer value of the mail type, so the icon set must follow the order of
		// MailType.
		ReportIcon = (int)_mail.Type;
		if (_mail.Type == MailType.ResourcesCome)
		{
			// For resources that come in, the hook runs after the default index is set, so a
			// subclass can replace it; here it sets the same value again.
			SetResourcesSupportIcon();
		}
	}

	/// <summary>The icon of resources another player sent.</summary>
	protected virtual void SetResourcesSupportIcon()
	{
		ReportIcon = (int)MailType.ResourcesCome;
	}
}
