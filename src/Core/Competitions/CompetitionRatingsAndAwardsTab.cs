/*
 * Shows the rating of the competition held by the nearest CompetitionInfoPanel. It has one row per
 * member in a scroll, a note for a clans tournament with no members yet, and the user's place,
 * points and award button. The rows are built once in CreateControls. UpdateState runs then and
 * again on every CompetitionsChanged event, so the header follows the model but the rows do not.
 * Clean removes the handler so the manager stops calling into a discarded tab.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// The rating of the competition of the panel it stands in: its members by points with the award
/// of each place, the user's place and points, taking a finished one's award, and in a clans
/// tournament the user's clan's members.
/// </summary>
public class CompetitionRatingsAndAwardsTab : DynamicControl
{
	private readonly Property<string> _privatePlaceCaptionProperty = new Property<string>();
	private readonly Property<string> _privatePlaceProperty = new Property<string>();
	private readonly Property<string> _privatePointsProperty = new Property<string>();
	private readonly Property<string> _privateTakeAwardTextProperty = new Property<string>();
	private readonly Property<bool> _privateCanTakeAwardProperty = new Property<bool>();
	private readonly Property<string> _privateAllianceMembersTextProperty = new Property<string>();
	private readonly Property<bool> _privateAllianceMembersVisibleProperty = new Property<bool>();

	/// <summary>
	/// Taken from the parent panel in CreateControls. TakeAward, OpenAllianceMembers and
	/// UpdateState read it, so they must not run before that.
	/// </summary>
	protected CompetitionData _competition;
	protected Scroll _scroll;

	public CompetitionRatingsAndAwardsTab(string prefabName)
		: base(prefabName)
	{
	}

	public Property<string> PlaceCaptionProperty
	{
		get { return _privatePlaceCaptionProperty; }
	}

	public string PlaceCaption
	{
		get { return PlaceCaptionProperty.GetValue(); }
		set { PlaceCaptionProperty.SetValue(value); }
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

	public Property<string> PointsProperty
	{
		get { return _privatePointsProperty; }
	}

	public string Points
	{
		get { return PointsProperty.GetValue(); }
		set { PointsProperty.SetValue(value); }
	}

	public Property<string> TakeAwardTextProperty
	{
		get { return _privateTakeAwardTextProperty; }
	}

	public string TakeAwardText
	{
		get { return TakeAwardTextProperty.GetValue(); }
		set { TakeAwardTextProperty.SetValue(value); }
	}

	public Property<bool> CanTakeAwardProperty
	{
		get { return _privateCanTakeAwardProperty; }
	}

	public bool CanTakeAward
	{
		get { return CanTakeAwardProperty.GetValue(); }
		set { CanTakeAwardProperty.SetValue(value); }
	}

	public Property<string> AllianceMembersTextProperty
	{
		get { return _privateAllianceMembersTextProperty; }
	}

	public string AllianceMembersText
	{
		get { return AllianceMembersTextProperty.GetValue(); }
		set { AllianceMembersTextProperty.SetValue(value); }
	}

	public Property<bool> AllianceMembersVisibleProperty
	{
		get { return _privateAllianceMembersVisibleProperty; }
	}

	public bool AllianceMembersVisible
	{
		get { return AllianceMembersVisibleProperty.GetValue(); }
		set { AllianceMembersVisibleProperty.SetValue(value); }
	}

	/// <summary>Takes the award of the user's place in the finished competition.</summary>
	public void TakeAward()
	{
		CoreBase.Game.CompetitionManager.TakeAward(_competition);
	}

	/// <summary>Opens the points of the user's clan's members; without a clan it says one is needed.</summary>
	public void OpenAllianceMembers()
	{
		// Without a clan only the alert opens, and the members panel is not opened.
		if (CoreBase.Game.User.Alliance == null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.DailyCompetitions_Dialog.ToParticipateInThisKindOfCompetitionYouHaveToJoinClan, null, null);
			return;
		}
		PanelData data = new PanelData();
		data.Set("competition", _competition);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<CompetitionAllianceMembersPanel>(), data);
	}

	public override void Clean()
	{
		// Unsubscribes before the base cleanup, matching the subscription at the end of
		// CreateControls.
		CoreBase.Game.CompetitionManager.CompetitionsChanged -= UpdateState;
		base.Clean();
	}

	protected override void CreateControls()
	{
		_competition = FindParent<CompetitionInfoPanel>().Competition;
		TopBorder();
		_scroll = AddChild<Scroll>();
		foreach (CompetitionMemberData member in _competition.Members)
		{
			// Rows are given the competition's own type, so each row shows its place award.
			_scroll.AddChild(IoCSetup.Resolve<CompetitionRatingItemsList>(member, _competition, _competition.Type));
		}
		// An empty personal competition shows an empty scroll; only a clans tournament gets the
		// message.
		if (_competition.Members.Count == 0 && _competition.Type == CompetitionsType.ClansTournament)
		{
			_scroll.AddChild(new TextMessageBlock(Language.DailyCompetitions_Dialog.YouClanHasnotYetEarnedPointsInThisCompetition));
		}
		// Filled once before subscribing, so the header isn't blank until the first change
		// arrives.
		UpdateState();
		CoreBase.Game.CompetitionManager.CompetitionsChanged += UpdateState;
	}

	/// <summary>
	/// Empty hook that runs before the scroll is added, for subclasses that need a top border.
	/// </summary>
	protected virtual void TopBorder()
	{
	}

	/// <summary>Shows the user's place and points as the model has them, and whether an award waits.</summary>
	private void UpdateState()
	{
		bool clans = _competition.Type == CompetitionsType.ClansTournament;
		CompetitionMemberData member = CoreBase.Game.CompetitionManager.GetUserMember(_competition);
		PlaceCaption = clans ? Language.DailyCompetitions_Dialog.MyClanInRanking : Language.DailyCompetitions_Dialog.PositionInRanking;
		// A user not in the rating shows "-" and 0 points. Place 7 with 12500 points shows "7" and
		// 12500 with separators.
		Place = member == null ? "-" : member.Place.ToString();
		Points = Helper.FormatNumberWithSeparator(member == null ? 0 : member.Points);
		TakeAwardText = Language.Common.Take;
		CanTakeAward = CoreBase.Game.CompetitionManager.CanTakeAward(_competition);
		AllianceMembersText = Language.DailyCompetitions_Dialog.Tab_Clansmen;
		// The clan members button shows only in a clans tournament.
		AllianceMembersVisible = clans;
	}
}
