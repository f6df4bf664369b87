/*
 * Fills the caption of a system mail from the inherited System and Mail. The title comes from
 * SystemMailDialog.GetTitle for the mail's subtype, and the time comes from
 * MailManager.FormatTime. The prefab name is supplied by the caller, so one binding can serve more
 * than one prefab.
 */
using EZData;

/// <summary>The caption of a system mail: its title and time.</summary>
public class InfoCaptionSystemMailControl : SystemMailControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();

	public InfoCaptionSystemMailControl(string prefabName)
		: base(prefabName)
	{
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

	protected override void CreateControls()
	{
		Title = SystemMailDialog.GetTitle(System.SubType);
		Time = MailManager.FormatTime(Mail.Time);
	}
}
