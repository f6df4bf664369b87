using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The info of the competition of the panel it stands in: its picture and time, what it is, the
/// user's points, the tasks that give points, the leagues, and the award of each place.
/// </summary>
public class CompetitionInfoTab : DynamicControl
{
	protected CompetitionData _competition;
	protected Scroll _scroll;

	public CompetitionInfoTab()
		: base("Competitions/CompetitionInfoTab")
	{
	}

	protected override void CreateControls()
	{
		_competition = FindParent<CompetitionInfoPanel>().Competition;
		TopBorder();
		AddBorderSpacing();
		_scroll = AddChild<Scroll>();
		AddScrollSpacing();
		CreateTopControls();
		_scroll.AddChild(IoCSetup.Resolve<CompetitionDescriptionControl>(_competition.Type));
		CreateElapsedControl();
		AddCompetitionPointsInfo();
		_scroll.AddChild(new TextMessageBlock(_competition.Type == CompetitionsType.ClansTournament ? Language.DailyCompetitions_Dialog.EarnPointsByCompletingQuestsSizeOfAwardsWillDependOnTotalPointsEarnedByAllParticipantsOfYourClanInCourseOfTheCompetition : Language.DailyCompetitions_Dialog.EarnPointsByCompletingFollowingTasksDependingOnNumberOfCompletedTasksAndAsResultScoredPointsWillChangeSizeOfRewardYouGetAfterCompletionOfCompetition));
		foreach (KeyValuePair<CompetitionRuleType, long> rule in _competition.Rules)
		{
			_scroll.AddChild(new TextMessageBlock(LanguageHelper.GetCompetitionRuleType(rule.Key) + ": " + Helper.FormatNumberWithSeparator(rule.Value) + " " + Language.DailyCompetitions_Dialog.Points));
		}
		_scroll.AddChild(IoCSetup.Resolve<CompetitionLeaguesListControl>(_competition.League));
		_scroll.AddChild(new TextMessageBlock(Language.DailyCompetitions_Dialog.JarlsTakingTheTopPlacesInTheQuestWillGetTheirWell_earnedReward));
		List<int> places = new List<int>(_competition.Awards.Keys);
		places.Sort();
		foreach (int place in places)
		{
			DynamicControl block = _scroll.AddChild(new CompetitionPlaceAwardBlock(place, _competition.Awards[place]));
			AddAwardSeparator(block);
		}
	}

	protected virtual void TopBorder()
	{
	}

	protected virtual void AddBorderSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddScrollSpacing()
	{
		_scroll.AddChild(new VBorderSpacingControl(5));
	}

	/// <summary>The competition's picture at the top.</summary>
	protected virtual void CreateTopControls()
	{
		_scroll.AddChild(new CompetitionImageControl());
	}

	/// <summary>The time till its end or start, under what it is.</summary>
	protected virtual void CreateElapsedControl()
	{
		_scroll.AddChild<CompetitionTimeEllapsedControl>();
	}

	/// <summary>The points the user (or the user's clan) has in it.</summary>
	protected virtual void AddCompetitionPointsInfo()
	{
		CompetitionMemberData member = CoreBase.Game.CompetitionManager.GetUserMember(_competition);
		_scroll.AddChild(new TextMessageBlock(Language.DailyCompetitions_Dialog.Points + ": " + Helper.FormatNumberWithSeparator(member == null ? 0 : member.Points)));
	}

	protected virtual void AddAwardSeparator(DynamicControl control)
	{
		control.AddChild(new SpacingControl(0, 5));
	}
}
