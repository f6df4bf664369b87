/*
 * Supplies the localized texts for the daily competitions dialog by reading entries from the
 * shared Language.listId table with fixed string keys. Each string property does its lookup on
 * every read, so it returns whatever the table holds at that moment and keeps no state of its own.
 * The four JSONArray properties instead build a list on their first read, store it in the matching
 * private field, and return that same array on every later read of this instance. No call order is
 * needed; the only state involved is Language.listId and those four cached fields.
 */
using SimpleJson;

/// <summary>
/// Генерирует тексты с языком для XDailyCompetitions_Dialog
/// </summary>
public class XDailyCompetitions_Dialog
{	
	/// <summary>
	/// Cache for LeagueName; null until that property is first read, then the array of seven texts
	/// it filled.
	/// </summary>
	private JSONArray _LeagueName;
	/// <summary>
	/// Cache for TasksForCompetition, filled with 37 entries on its first read.
	/// </summary>
	private JSONArray _TasksForCompetition;
	/// <summary>
	/// Cache for TasksForCompetitionName, filled with 21 entries on its first read.
	/// </summary>
	private JSONArray _TasksForCompetitionName;
	/// <summary>
	/// Cache for LeagueNameInfo, filled with seven entries on its first read; no code in this class
	/// sets any of these four fields back to null.
	/// </summary>
	private JSONArray _LeagueNameInfo;

	/// <summary>
	/// Like every string property here, the getter indexes Language.listId on each call and stores
	/// nothing, so two reads can return different texts if the table changes between them.
	/// </summary>
	public string VictoryInKingdomsCompetition_Text
	{
		get
		{
				return Language.listId["id11491"];
		}
	} 
	
	
	public string Bonus
	{
		get
		{
				return Language.listId["id7918"];
		}
	} 
	
	
	public string ShowFullList
	{
		get
		{
				return Language.listId["id5574"];
		}
	} 
	
	
	public string TimeLimitBonus
	{
		get
		{
				return Language.listId["id7919"];
		}
	} 
	
	
	public string VictoryInKingdomsCompetition
	{
		get
		{
				return Language.listId["id11490"];
		}
	} 
	
	
	public string TillEndOfCompetitionLeft
	{
		get
		{
				return Language.listId["id5562"];
		}
	} 
	
	
	public string PointsJarlsWhoJoinedTheClanAfterCompetitionNotCountTheTotalClanPoints
	{
		get
		{
				return Language.listId["id11595"];
		}
	} 
	
	
	public string UntilEndOfCompetition
	{
		get
		{
				return Language.listId["id6116"];
		}
	} 
	
	
	public string MyClanInRanking
	{
		get
		{
				return Language.listId["id11517"];
		}
	} 
	
	
	public string Completed
	{
		get
		{
				return Language.listId["id5555"];
		}
	} 
	
	
	public string ThisCompetitionBetweenKingdomsWhichAnyJarl_Text
	{
		get
		{
				return Language.listId["id11487"];
		}
	} 
	
	
	public string Tab_Kingdoms
	{
		get
		{
				return Language.listId["id11448"];
		}
	} 
	
	
	public string ThisCompetitionBetweenKingdomsWhichAnyJarl_Text1
	{
		get
		{
				return Language.listId["id11488"];
		}
	} 
	
	
	public string Global
	{
		get
		{
				return Language.listId["id11483"];
		}
	} 
	
	
	public string ClanAchievements
	{
		get
		{
				return Language.listId["id5847"];
		}
	} 
	
	
	/// <summary>
	/// Only the key ties a property to its text, so renaming the property leaves the text
	/// unchanged, while editing the key string selects a different entry.
	/// </summary>
	public string ParticipateInDailyCompetitionsAndGetForThisVariousItemsResourcesGoldAndOtherValuablePrizesWhichWillProvideYouWithAdditionalAdvantageOverEnemy
	{
		get
		{
				return Language.listId["id5548"];
		}
	} 
	
	
	public string Personal
	{
		get
		{
				return Language.listId["id5552"];
		}
	} 
	
	
	public string Connected_Win_Name_PointsMemberClan
	{
		get
		{
				return Language.listId["id660"];
		}
	} 
	
	
	public string Active
	{
		get
		{
				return Language.listId["id7542"];
		}
	} 
	
	
	public string NPoints
	{
		get
		{
				return Language.listId["id5570"];
		}
	} 
	

	public string EarnPointsByCompletingFollowingTasksDependingOnNumberOfCompletedTasksAndAsResultScoredPointsWillChangeSizeOfRewardYouGetAfterCompletionOfCompetition
	{
		get
		{
				return Language.listId["id5565"];
		}
	} 
	
	
	public string ThisIsAPersonalCompetitionConductedBetweenAllJarlsMeaningOfCompetitionIsSimpleAllJarlsCompetingWithEachOtherTakeAppropriateActionAndGettingPaidForItACertainNumberOfPoints
	{
		get
		{
				return Language.listId["id5576"];
		}
	} 
	
	
	public string ThisCompetitionBetweenKingdomsWhichAnyJarl_Task_Text
	{
		get
		{
				return Language.listId["id11489"];
		}
	} 
	
	
	public string Tab_Info
	{
		get
		{
				return Language.listId["id5559"];
		}
	} 
	
	
	public string WillStartIn
	{
		get
		{
				return Language.listId["id5557"];
		}
	} 
	
	
	public string Tab_Rating
	{
		get
		{
				return Language.listId["id5560"];
		}
	} 
	
	
	public string PositionInRanking
	{
		get
		{
				return Language.listId["id12601"];
		}
	} 
	
	
	public string ShowMore
	{
		get
		{
				return Language.listId["id8254"];
		}
	} 
	
	
	public string Tab_Clansmen
	{
		get
		{
				return Language.listId["id11447"];
		}
	} 
	
	
	public string JarlsTakingTheTopPlacesInTheQuestWillGetTheirWell_earnedReward
	{
		get
		{
				return Language.listId["id5575"];
		}
	} 
	
	
	public string YouClanHasnotYetEarnedPointsInThisCompetition
	{
		get
		{
				return Language.listId["id5867"];
		}
	} 
	
	
	public string Leagues
	{
		get
		{
				return Language.listId["id6119"];
		}
	}
	

	public string EarnPointsByCompletingQuestsSizeOfAwardsWillDependOnTotalPointsEarnedByAllParticipantsOfYourClanInCourseOfTheCompetition
	{
		get
		{
				return Language.listId["id5865"];
		}
	} 
	
	
	public string Clan
	{
		get
		{
				return Language.listId["id5551"];
		}
	} 
	
	
	public string ThisClanCompetitionConductedAmongAllClansMeaningOfCompetitionIsSimpleAllClansAreCompetingWithEachOtherTakeAppropriateActionAndGettingPaidForItACertainNumberOfPointsPleaseNoteThatThisCompetitionMayParticipateOnlyClan
	{
		get
		{
				return Language.listId["id5577"];
		}
	} 
	
	
	public string Win_Name
	{
		get
		{
				return Language.listId["id5547"];
		}
	} 
	
	
	public string ClanPoints
	{
		get
		{
				return Language.listId["id5866"];
		}
	} 
	
	
	public string BonusesForKingdomsBattleRevenge
	{
		get
		{
				return Language.listId["id12539"];
		}
	} 
	
	
	public string YouCanViewListOfAllLeaguesInCompetition
	{
		get
		{
				return Language.listId["id6263"];
		}
	}


	public string ToParticipateInThisKindOfCompetitionYouHaveToJoinClan
	{
		get
		{
				return Language.listId["id6118"];
		}
	} 
	
	
	public string CompetitionWillStartIn
	{
		get
		{
				return Language.listId["id5563"];
		}
	} 
	
	
	public string InThisDailyCompetitionWithinFixedTimeJarlsfightAmongEachOtherForRightToTakeHighestRankingStepAndGetTheirRewardYouAlsoReceiveSpecialPrizesForAchievementOfEachCheckpoint
	{
		get
		{
				return Language.listId["id5561"];
		}
	} 

	
	public string BeCompletedIn
	{
		get
		{
				return Language.listId["id5556"];
		}
	} 
	
	
	public string JarlsMustDefeatInvaders
	{
		get
		{
				return Language.listId["id7876"];
		}
	} 
	
	
	public string AllJarlsTakingTopPlacesInTheResultsTableOfTheQuestWillBeRightfullyRewardedForTheirCourageAndDetermination
	{
		get
		{
				return Language.listId["id5580"];
		}
	}
	

	public string InvadersDisappear
	{
		get
		{
				return Language.listId["id7875"];
		}
	} 
	
	
	public string KingdomN
	{
		get
		{
				return Language.listId["id5573"];
		}
	} 
	
	
	public string PlaceInRating
	{
		get
		{
				return Language.listId["id5564"];
		}
	} 
	
	
	public string Upcoming
	{
		get
		{
				return Language.listId["id7544"];
		}
	}
	

	public string TypeN
	{
		get
		{
				return Language.listId["id5549"];
		}
	} 
	
	
	public string Expected
	{
		get
		{
				return Language.listId["id5553"];
		}
	} 
	
	
	public string UntilBeginingOfCompetition
	{
		get
		{
				return Language.listId["id6117"];
		}
	} 
	
	
	public string InThisDailyCompetitionWithinAllottedTimeClansAreFightingAmongThemselvesForRightToOccupyHighestLevelRankingCompetitionsAndGetYourRewardYouWillAlsoReceiveSpecialPrizesForAchievementOfEachCheckpoint
	{
		get
		{
				return Language.listId["id5841"];
		}
	} 
	
	
	public string Achievements
	{
		get
		{
				return Language.listId["id5566"];
		}
	} 
	
	
	public string Tasks
	{
		get
		{
				return Language.listId["id5568"];
		}
	} 
	
	
	/// <summary>
	/// Reads id11525, a separate entry from Points (id5567) and NPoints (id5570), so the three
	/// cannot stand in for one another even though their names overlap.
	/// </summary>
	public string Points_Parameter
	{
		get
		{
				return Language.listId["id11525"];
		}
	} 
	
	
	public string Ended
	{
		get
		{
				return Language.listId["id7543"];
		}
	} 
	
	
	public string Tab_Clan
	{
		get
		{
				return Language.listId["id11515"];
		}
	}
	
	
	public string Points
	{
		get
		{
				return Language.listId["id5567"];
		}
	} 
	
	
	public string Elite
	{
		get
		{
				return Language.listId["id5550"];
		}
	} 
	
	
	public string Reward
	{
		get
		{
				return Language.listId["id5569"];
		}
	} 
	
	
	public string NoDailyQuests
	{
		get
		{
				return Language.listId["id5579"];
		}
	} 
	
	
	public string CompetitionCompleted
	{
		get
		{
				return Language.listId["id5558"];
		}
	} 
	
	
	public string Return
	{
		get
		{
				return Language.listId["id7920"];
		}
	} 
	
	
	public string New
	{
		get
		{
				return Language.listId["id5554"];
		}
	} 
	
	
	/// <summary>
	/// Last of the plain string properties; the list-valued properties below differ in that they
	/// are cached after their first read.
	/// </summary>
	public string YourLeague
	{
		get
		{
				return Language.listId["id5571"];
		}
	}

    /// <summary>
    /// Returns the cached array if it exists; otherwise creates it and appends seven texts in key
    /// order id5582 to id5588, so LeagueName[0] is the id5582 text and LeagueName[6] the id5588
    /// text. The caller gets the cached instance itself, so adding to or removing from it changes
    /// what every later read on this object returns.
    /// </summary>
    public JSONArray LeagueName
    {
        get
        {
            // A null field means not built yet; once filled, later reads skip Language.listId
            // entirely and keep returning the texts looked up on the first access.
            if (_LeagueName != null)
                return _LeagueName;

            _LeagueName = new JSONArray();
		
			// The order of these Add calls fixes each text's index; inserting a line in the middle
			// shifts every index after it.
			_LeagueName.Add(Language.listId["id5582"]);
			_LeagueName.Add(Language.listId["id5583"]);
			_LeagueName.Add(Language.listId["id5584"]);
			_LeagueName.Add(Language.listId["id5585"]);
			_LeagueName.Add(Language.listId["id5586"]);
			_LeagueName.Add(Language.listId["id5587"]);
			_LeagueName.Add(Language.listId["id5588"]);
            return _LeagueName;
        }
    }

    /// <summary>
    /// Built and cached like LeagueName, this holds 37 texts at indices 0 to 36, taken from five
    /// key runs: id5589 to id5609 at 0 to 20, id6120 to id6126 at 21 to 27, id8226 to id8231 at 28
    /// to 33, id11605 and id11606 at 34 and 35, and id11864 at 36.
    /// </summary>
    public JSONArray TasksForCompetition
    {
        get
        {
            if (_TasksForCompetition != null)
                return _TasksForCompetition;

            _TasksForCompetition = new JSONArray();
		
			_TasksForCompetition.Add(Language.listId["id5589"]);
			_TasksForCompetition.Add(Language.listId["id5590"]);
			_TasksForCompetition.Add(Language.listId["id5591"]);
			_TasksForCompetition.Add(Language.listId["id5592"]);
			_TasksForCompetition.Add(Language.listId["id5593"]);
			_TasksForCompetition.Add(Language.listId["id5594"]);
			_TasksForCompetition.Add(Language.listId["id5595"]);
			_TasksForCompetition.Add(Language.listId["id5596"]);
			_TasksForCompetition.Add(Language.listId["id5597"]);
			_TasksForCompetition.Add(Language.listId["id5598"]);
			_TasksForCompetition.Add(Language.listId["id5599"]);
			_TasksForCompetition.Add(Language.listId["id5600"]);
			_TasksForCompetition.Add(Language.listId["id5601"]);
			_TasksForCompetition.Add(Language.listId["id5602"]);
			_TasksForCompetition.Add(Language.listId["id5603"]);
			_TasksForCompetition.Add(Language.listId["id5604"]);
			_TasksForCompetition.Add(Language.listId["id5605"]);
			_TasksForCompetition.Add(Language.listId["id5606"]);
			_TasksForCompetition.Add(Language.listId["id5607"]);
			_TasksForCompetition.Add(Language.listId["id5608"]);
			_TasksForCompetition.Add(Language.listId["id5609"]);
			// The keys jump to a new run here, but the indices simply continue, so this entry is
			// index 21.
			_TasksForCompetition.Add(Language.listId["id6120"]);
			_TasksForCompetition.Add(Language.listId["id6121"]);
			_TasksForCompetition.Add(Language.listId["id6122"]);
			_TasksForCompetition.Add(Language.listId["id6123"]);
			_TasksForCompetition.Add(Language.listId["id6124"]);
			_TasksForCompetition.Add(Language.listId["id6125"]);
			_TasksForCompetition.Add(Language.listId["id6126"]);
			_TasksForCompetition.Add(Language.listId["id8226"]);
			_TasksForCompetition.Add(Language.listId["id8227"]);
			_TasksForCompetition.Add(Language.listId["id8228"]);
			_TasksForCompetition.Add(Language.listId["id8229"]);
			_TasksForCompetition.Add(Language.listId["id8230"]);
			_TasksForCompetition.Add(Language.listId["id8231"]);
			_TasksForCompetition.Add(Language.listId["id11605"]);
			_TasksForCompetition.Add(Language.listId["id11606"]);
			// Final entry, index 36; appending a key after it keeps every earlier index, while
			// inserting one above would move them.
			_TasksForCompetition.Add(Language.listId["id11864"]);
            return _TasksForCompetition;
        }
    }

    /// <summary>
    /// Built once on first read with 21 entries, id5812 to id5832 at indices 0 to 20. Its length
    /// equals the first key run of TasksForCompetition, not that array's full 37, so an index above
    /// 20 that works there is out of range here.
    /// </summary>
    public JSONArray TasksForCompetitionName
    {
        get
        {
            if (_TasksForCompetitionName != null)
                return _TasksForCompetitionName;

            _TasksForCompetitionName = new JSONArray();
		
			_TasksForCompetitionName.Add(Language.listId["id5812"]);
			_TasksForCompetitionName.Add(Language.listId["id5813"]);
			_TasksForCompetitionName.Add(Language.listId["id5814"]);
			_TasksForCompetitionName.Add(Language.listId["id5815"]);
			_TasksForCompetitionName.Add(Language.listId["id5816"]);
			_TasksForCompetitionName.Add(Language.listId["id5817"]);
			_TasksForCompetitionName.Add(Language.listId["id5818"]);
			_TasksForCompetitionName.Add(Language.listId["id5819"]);
			_TasksForCompetitionName.Add(Language.listId["id5820"]);
			_TasksForCompetitionName.Add(Language.listId["id5821"]);
			_TasksForCompetitionName.Add(Language.listId["id5822"]);
			_TasksForCompetitionName.Add(Language.listId["id5823"]);
			_TasksForCompetitionName.Add(Language.listId["id5824"]);
			_TasksForCompetitionName.Add(Language.listId["id5825"]);
			_TasksForCompetitionName.Add(Language.listId["id5826"]);
			_TasksForCompetitionName.Add(Language.listId["id5827"]);
			_TasksForCompetitionName.Add(Language.listId["id5828"]);
			_TasksForCompetitionName.Add(Language.listId["id5829"]);
			_TasksForCompetitionName.Add(Language.listId["id5830"]);
			_TasksForCompetitionName.Add(Language.listId["id5831"]);
			_TasksForCompetitionName.Add(Language.listId["id5832"]);
            return _TasksForCompetitionName;
        }
    }

    /// <summary>
    /// Cached on first read like LeagueName and, like it, holds seven entries, here id12509 to
    /// id12515 at indices 0 to 6, so an index valid in one of the two arrays is valid in the other.
    /// </summary>
    public JSONArray LeagueNameInfo
    {
        get
        {
            if (_LeagueNameInfo != null)
                return _LeagueNameInfo;

            _LeagueNameInfo = new JSONArray();
		
			// Index 0; the same position in LeagueName holds the id5582 text.
			_LeagueNameInfo.Add(Language.listId["id12509"]);
			_LeagueNameInfo.Add(Language.listId["id12510"]);
			_LeagueNameInfo.Add(Language.listId["id12511"]);
			_LeagueNameInfo.Add(Language.listId["id12512"]);
			_LeagueNameInfo.Add(Language.listId["id12513"]);
			_LeagueNameInfo.Add(Language.listId["id12514"]);
			_LeagueNameInfo.Add(Language.listId["id12515"]);
            return _LeagueNameInfo;
        }
    }
}
