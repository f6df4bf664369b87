/*
 * Shows one competition in a list. The name and kind are set once, the status and timing are
 * refreshed every frame, and the user's points are read once when the controls are made. Open
 * hands the same CompetitionData to a CompetitionInfoPanel in its panel data.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A competition of the list: its name, kind, state, time left and the user's points; opening it shows its info.</summary>
public class CompetitionListItemContainer : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateTypeNameProperty = new Property<string>();
	private readonly Property<string> _privateStatusProperty = new Property<string>();
	private readonly Property<string> _privateTimeCaptionProperty = new Property<string>();
	private readonly Property<string> _privateTimeLeftProperty = new Property<string>();
	private readonly Property<string> _privatePointsProperty = new Property<string>();

	protected readonly CompetitionData _competitionData;

	public CompetitionListItemContainer(CompetitionData competitionData, int width, int height)
		: this(competitionData, width, height, "Competitions/CompetitionListItemContainer")
	{
	}

	/// <summary>
	/// Protected so subclasses can use another prefab while keeping the same data and size.
	/// </summary>
	protected CompetitionListItemContainer(CompetitionData competitionData, int width, int height, string prefabName)
		: base(prefabName)
	{
		_competitionData = competitionData;
		Width = width;
		Height = height;
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> TypeNameProperty
	{
		get { return _privateTypeNameProperty; }
	}

	public string TypeName
	{
		get { return TypeNameProperty.GetValue(); }
		set { TypeNameProperty.SetValue(value); }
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

	public Property<string> TimeCaptionProperty
	{
		get { return _privateTimeCaptionProperty; }
	}

	public string TimeCaption
	{
		get { return TimeCaptionProperty.GetValue(); }
		set { TimeCaptionProperty.SetValue(value); }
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

	public Property<string> PointsProperty
	{
		get { return _privatePointsProperty; }
	}

	public string Points
	{
		get { return PointsProperty.GetValue(); }
		set { PointsProperty.SetValue(value); }
	}

	/// <summary>Opens the competition's info, rating and awards.</summary>
	public void Open()
	{
		PanelData data = new PanelData();
		// The panel gets the competition under the key "competition".
		data.Set("competition", _competitionData);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<CompetitionInfoPanel>(), data);
	}

	protected override void CreateControls()
	{
		Name = CompetitionManager.GetName(_competitionData);
		TypeName = CompetitionManager.GetTypeCaption(_competitionData.Type);
		// Status and time change as the clock runs, so they are recomputed every frame, while the
		// name and type stay fixed.
		UpdateEachFrame(() =>
		{
			Status = CompetitionManager.GetStatus(_competitionData);
			TimeCaption = CompetitionManager.GetTimeCaption(_competitionData);
			TimeLeft = CompetitionManager.GetTimeLeft(_competitionData);
		});
		// Points are read only here, so they don't update while this item stays shown. A user with
		// no member entry shows 0.
		CompetitionMemberData member = CoreBase.Game.CompetitionManager.GetUserMember(_competitionData);
		Points = Helper.FormatNumberWithSeparator(member == null ? 0 : member.Points);
	}
}
