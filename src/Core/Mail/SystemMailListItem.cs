/*
 * A system mail row. CreateControls reads Mail once into the title, time and new flag, and Open
 * passes Mail to SystemMailDialog. Mail has to be set first, as SystemMailList does, because
 * CreateControls reads Mail.System.SubType.
 */
using Data;
using EZData;

/// <summary>A system mail in the list: its title and time, new while unread; opening it reads it.</summary>
public class SystemMailListItem : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();
	private readonly Property<bool> _privateIsNewProperty = new Property<bool>();

	public SystemMailListItem()
		: base("SystemMailListItem")
	{
	}

	public MailData Mail { get; set; }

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
		SystemMailDialog.Open(Mail);
	}

	protected override void CreateControls()
	{
		// Uses SystemMailDialog.GetTitle on the subtype, as the caption control does.
		Title = SystemMailDialog.GetTitle(Mail.System.SubType);
		Time = MailManager.FormatTime(Mail.Time);
		// Computed once; reading the mail does not clear the flag on this row.
		IsNew = !Mail.IsRead;
	}
}
