/*
 * Fills the head block of a report from its Mail: the title from ReportMailDialog.GetTitle, the
 * time formatted by MailManager, the place as the location's name plus optional coordinates, and
 * the icon as the mail type's number.
 */
using Braredex.Vikings.Server.API;
using EZData;

/// <summary>The head of a report: its kind's icon, title, place and time.</summary>
public class ReportMailShortInfo : ReportBlock
{
	/// <summary>
	/// Backing fields for the bound Place, Time and ReportIcon pairs below.
	/// </summary>
	private readonly Property<string> _privatePlaceProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();
	private readonly Property<int> _privateReportIconProperty = new Property<int>();

	public ReportMailShortInfo()
		: base("ReportMailShortInfo")
	{
	}

	public Property<string> PlaceProperty
	{
		get { return _privatePlaceProperty; }
	}

	public string Place
	{
		get { return PlaceProperty.GetValue(); }
		set { PlaceProperty.SetValue(value); }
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

	protected override void CreateControls()
	{
		Caption = ReportMailDialog.GetTitle(Mail);
		Time = MailManager.FormatTime(Mail.Time);
		// The location name is indexed by the enum's number, and coordinates are appended only
		// when Point is set: location L with point (12, 34) gives "L (12:34)", and a null point
		// gives just "L".
		Place = Language.Locations.Name[(int)Mail.LocationType] + (Mail.Point == null ? string.Empty : " (" + Mail.Point.X + ":" + Mail.Point.Y + ")");
		ReportIcon = (int)Mail.Type;
		// Resource-gain mails go through the virtual hook, so a subclass can swap the icon; the
		// base hook writes back the same value set just above.
		if (Mail.Type == MailType.ResourceGain)
		{
			SetResourceCollectIcon();
		}
	}

	/// <summary>The icon of resources gathered at a location.</summary>
	protected virtual void SetResourceCollectIcon()
	{
		ReportIcon = (int)MailType.ResourceGain;
	}
}
