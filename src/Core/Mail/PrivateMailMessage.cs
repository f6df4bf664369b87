/*
 * One letter row. CreateControls reads Mail once into bindable name, subject and time values and
 * the new and outgoing flags, and Open hands the same MailData to MailContent. Mail must be set
 * before CreateControls runs. The row does not track later changes, so after the letter is read
 * IsNew stays true until the row is built again.
 */
using Data;
using EZData;

/// <summary>A letter in the list: the player it is with, its subject and time, new while unread; opening it reads it.</summary>
public class PrivateMailMessage : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateSubjectProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();
	private readonly Property<bool> _privateIsNewProperty = new Property<bool>();
	private readonly Property<bool> _privateOutgoingProperty = new Property<bool>();

	public PrivateMailMessage()
		: base("PrivateMailMessage")
	{
	}

	/// <summary>
	/// Set by whoever creates the row; CreateControls dereferences it, so a null Mail throws there.
	/// </summary>
	public MailData Mail { get; set; }

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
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

	public Property<bool> IsNewProperty
	{
		get { return _privateIsNewProperty; }
	}

	public bool IsNew
	{
		get { return IsNewProperty.GetValue(); }
		set { IsNewProperty.SetValue(value); }
	}

	public Property<bool> OutgoingProperty
	{
		get { return _privateOutgoingProperty; }
	}

	/// <summary>Whether the user sent the letter.</summary>
	public bool Outgoing
	{
		get { return OutgoingProperty.GetValue(); }
		set { OutgoingProperty.SetValue(value); }
	}

	public void Open()
	{
		MailContent.Open(Mail);
	}

	protected override void CreateControls()
	{
		// The name comes from MailManager.OtherName, not from a field of Mail.
		Name = CoreBase.Game.MailManager.OtherName(Mail);
		Subject = Mail.Subject;
		Time = MailManager.FormatTime(Mail.Time);
		// Inverted once: an unread mail gives IsNew true.
		IsNew = !Mail.IsRead;
		Outgoing = CoreBase.Game.MailManager.IsOutgoing(Mail);
	}
}
