/*
 * Exposes many string properties, each returning the text under one fixed key of Language.listId,
 * plus MedalPlace, a four-entry array built on first read and cached. The string getters keep no
 * state and look their key up again on every read. MedalPlace reads Language.listId only once per
 * instance, so later reads return the same array.
 */
using libx;
using UnityEngine;
using SimpleJson;

public class XMailMoreDetailed_Dialogs
{
    /// <summary>
    /// Null until MedalPlace is first read, then holds the cached array for the life of this
    /// instance.
    /// </summary>
    private JSONArray _MedalPlace;
    /// <summary>
    /// Like every string property in this class, this getter has no backing field, so if the value
    /// under its key in Language.listId changes, the next read returns the new text.
    /// </summary>
    public string WinName_PlayerLeftClan
	{
		get
		{
			return Language.listId["id2293"];
		}
	}

	public string YouTookNPlaceInDailyCompetitionNAndGetReward
	{
		get
		{
			return Language.listId["id1850"];
		}
	}

	public string WinName_NewPostOnClanWall
	{
		get
		{
			return Language.listId["id2300"];
		}
	}

	public string WinName_VictoryInCompetition
	{
		get
		{
			return Language.listId["id1848"];
		}
	}

	public string WinName_YouReceivedGift
	{
		get
		{
			return Language.listId["id2304"];
		}
	}

	public string LeaderOfClan
	{
		get
		{
			return Language.listId["id2286"];
		}
	}

	public string PlayerAcceptedInvitationToJoinYourClan
	{
		get
		{
			return Language.listId["id2309"];
		}
	}

	public string Information
	{
		get
		{
			return Language.listId["id221"];
		}
	}

	public string YouAreInvitedToJoinClan
	{
		get
		{
			return Language.listId["id2283"];
		}
	}

	public string PlayerSentMessageToAllClanParticipants
	{
		get
		{
			return Language.listId["id2313"];
		}
	}

	public string PlayerLeftNewMessageOnClanWall
	{
		get
		{
			return Language.listId["id2301"];
		}
	}

	public string YouLeftClan
	{
		get
		{
			return Language.listId["id2292"];
		}
	}

	public string WinName_MessageToAllClanParticipants
	{
		get
		{
			return Language.listId["id2312"];
		}
	}

	public string ReputeProperties
	{
		get
		{
			return Language.listId["id6445"];
		}
	}

	public string PlayerBeenChosenNewLeaderOfYourClan
	{
		get
		{
			return Language.listId["id2299"];
		}
	}

	public string YourPositionInClanBeenChanged
	{
		get
		{
			return Language.listId["id2307"];
		}
	}

	public string WinName_RequestDenied
	{
		get
		{
			return Language.listId["id2289"];
		}
	}

	public string YourArmyNotEnoughToHarvestGold
	{
		get
		{
			return Language.listId["id7839"];
		}
	}

	public string YourRequestForJoiningClanBeenRejected
	{
		get
		{
			return Language.listId["id2290"];
		}
	}

	public string PlayerDeniedInvitationToJoinYourClan
	{
		get
		{
			return Language.listId["id2311"];
		}
	}

	public string WinName_YourPositionInClanBeenChanged
	{
		get
		{
			return Language.listId["id2306"];
		}
	}

	public string Participants
	{
		get
		{
			return Language.listId["id2288"];
		}
	}

	public string ParticipantsOfOnslaught
	{
		get
		{
			return Language.listId["id6453"];
		}
	}

	public string WinName_InvitationBeenDenied
	{
		get
		{
			return Language.listId["id2310"];
		}
	}

	public string InformationAboutPlayer
	{
		get
		{
			return Language.listId["id2295"];
		}
	}

	public string WinName_InvitationToClan
	{
		get
		{
			return Language.listId["id2282"];
		}
	}

	public string WinName_NewAchievement
	{
		get
		{
			return Language.listId["id1847"];
		}
	}

	public string InformationAboutClan
	{
		get
		{
			return Language.listId["id2285"];
		}
	}

	public string Levy
	{
		get
		{
			return Language.listId["id6447"];
		}
	}

	/// <summary>
	/// Distinct from PlayerSentYouGift, which reads id2305; the two getters read different keys and
	/// are not aliases.
	/// </summary>
	public string JarlNSentYouGift
	{
		get
		{
			return Language.listId["id220"];
		}
	}

	public string WinName_YouLeftClan
	{
		get
		{
			return Language.listId["id2291"];
		}
	}

	public string WinName_InvitationAccepted
	{
		get
		{
			return Language.listId["id2308"];
		}
	}

	public string YouAreAlreadyInThisClan
	{
		get
		{
			return Language.listId["id6011"];
		}
	}

	public string WinName_SystemMessage
	{
		get
		{
			return Language.listId["id2281"];
		}
	}

	public string WinName_ChosenNewLeaderOfClan
	{
		get
		{
			return Language.listId["id2298"];
		}
	}

	/// <summary>
	/// Same name as XResearches_Dialog.Power but reads id2287 rather than id1066, so the two return
	/// different text.
	/// </summary>
	public string Power
	{
		get
		{
			return Language.listId["id2287"];
		}
	}

	public string Reward
	{
		get
		{
			return Language.listId["id6446"];
		}
	}

	public string PlayerJoinedYourClan
	{
		get
		{
			return Language.listId["id2297"];
		}
	}

	public string YouEarnedNPointsInDailyCompetitionNAndGetReward
	{
		get
		{
			return Language.listId["id1849"];
		}
	}

	public string WinName_PlayerJoinedClan
	{
		get
		{
			return Language.listId["id2296"];
		}
	}

	public string PlayerLeftYourClan
	{
		get
		{
			return Language.listId["id2294"];
		}
	}

	public string PlayerSentYouGift
	{
		get
		{
			return Language.listId["id2305"];
		}
	}

	public string Position
	{
		get
		{
			return Language.listId["id2303"];
		}
	}

	/// <summary>
	/// Index order follows the Add calls, id1851 at 0 through id1854 at 3. A caller indexing by
	/// position gets these four in that order, and valid indices run from 0 to 3.
	/// </summary>
	public JSONArray MedalPlace
	{
		get
		{
			if (_MedalPlace != null)
			{
				return _MedalPlace;
			}
			// The field is assigned before it is filled, so the four lookups run only on the first
			// call. Later reads skip straight to the return above.
			_MedalPlace = new JSONArray();
			_MedalPlace.Add(Language.listId["id1851"]);
			_MedalPlace.Add(Language.listId["id1852"]);
			_MedalPlace.Add(Language.listId["id1853"]);
			_MedalPlace.Add(Language.listId["id1854"]);
			return _MedalPlace;
		}
	}
}
