/*
 * Shows the caption, time left and status of the competition held by the nearest
 * CompetitionInfoPanel. All three are recomputed every frame from the same CompetitionData, so the
 * countdown and the state move together.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>The time of the competition of the panel it stands in: till its end, till its start, or that it is over.</summary>
public class CompetitionTimeEllapsedControl : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateTimeLeftProperty = new Property<string>();
	private readonly Property<string> _privateStatusProperty = new Property<string>();

	public CompetitionTimeEllapsedControl()
		: base("Competitions/CompetitionTimeEllapsedControl")
	{
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<string> TimeLeftProperty
	{
		get { return _privateTimeLeftProperty; }
	}

	public string TimeLeft
	{
		get { return TimeLeftProperty.GetValue(); }
		set { TimeLeftProperty.SetValue(value); }
	}

	public Property<string> StatusProperty
	{
		get { return _privateStatusProperty; }
	}

	public string Status
	{
		get { return StatusProperty.GetValue(); }
		set { StatusProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// Fetched once and captured by the per-frame closure, so a later change of the panel's
		// competition is not followed here.
		CompetitionData competition = FindParent<CompetitionInfoPanel>().Competition;
		UpdateEachFrame(() =>
		{
			Caption = CompetitionManager.GetTimeCaption(competition);
			TimeLeft = CompetitionManager.GetTimeLeft(competition);
			Status = CompetitionManager.GetStatus(competition);
		});
	}
}
