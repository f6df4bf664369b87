/*
 * Holds the name and info text of one league, both looked up in the language tables by the league
 * enum's integer value. It also holds a Selected flag that its owner sets.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A league of a competition: its name and what it means; the user's one is marked.</summary>
public class CompetitionLeagueInfoContent : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateInfoProperty = new Property<string>();
	private readonly Property<bool> _privateSelectedProperty = new Property<bool>();

	public CompetitionLeagueInfoContent(CompetitionLeagueType leagueType)
		: base("Competitions/CompetitionLeagueInfoContent")
	{
		LeagueType = leagueType;
		// Both tables are indexed by the enum value, so each needs an entry for every league.
		// CompetitionLeaguesListControl makes one row for each LeagueName entry.
		Name = Language.DailyCompetitions_Dialog.LeagueName[(int)leagueType];
		Info = Language.DailyCompetitions_Dialog.LeagueNameInfo[(int)leagueType];
	}

	public CompetitionLeagueType LeagueType { get; }

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> InfoProperty
	{
		get { return _privateInfoProperty; }
	}

	public string Info
	{
		get { return InfoProperty.GetValue(); }
		set { InfoProperty.SetValue(value); }
	}

	public Property<bool> SelectedProperty
	{
		get { return _privateSelectedProperty; }
	}

	public bool Selected
	{
		get { return SelectedProperty.GetValue(); }
		set { SelectedProperty.SetValue(value); }
	}

	/// <summary>
	/// Spacing is added through virtual hooks, so subclasses can change or drop it. The border
	/// spacing comes before the small spacing.
	/// </summary>
	protected override void CreateControls()
	{
		AddBorderSpacing();
		AddSmallSpacing();
	}

	protected virtual void AddBorderSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddSmallSpacing()
	{
		AddChild(new SpacingControl(0, 3));
	}
}
