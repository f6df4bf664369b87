/*
 * Supplies display text for detailed reports by looking up fixed keys in Language.listId. The
 * plain string properties do the lookup on every read and store nothing, so each read returns
 * whatever the table holds at that moment. The eight JSONArray properties work differently: each
 * fills its private field on the first read and returns that same array on every later read, so
 * their text is fixed at first access for this instance. Elements sit in the order of the Add
 * calls, so a caller that reads an array by position depends on that order. Every read depends on
 * Language.listId already holding the requested key.
 */
using SimpleJson;

/// <summary>
/// Has no constructor logic, so a new instance starts with all eight cache fields null. Separate
/// instances build and keep separate arrays, even though they read the same keys.
/// </summary>
public class XReportsMoreDetailed_Dialogs
{
	/// <summary>
	/// The eight fields below are lazy caches, one for each JSONArray property. Each stays null
	/// until its getter first runs, and is then held for the life of the instance. No code in this
	/// class sets a field back to null, so the arrays are never rebuilt.
	/// </summary>
	private JSONArray _HeroInvadersBonusList;
	private JSONArray _ActionNotCompleted_Reinforcements;
	private JSONArray _HeroEconomicBonusList;
	private JSONArray _ActionNotCompleted_Onslaught;
	private JSONArray _HeroMilitaryBonusList;
	private JSONArray _ActionNotCompleted_Attack;
	private JSONArray _BonusesList;
	private JSONArray _ActionNotCompleted_Espionage;

	/// <summary>
	/// Like every string property in this class, this getter does a fresh table lookup on each read
	/// and keeps no copy. Reading it repeatedly, for example once per report row, repeats the
	/// lookup. It also means a change to Language.listId shows up on the next read, unlike the
	/// cached arrays further down.
	/// </summary>
	public string ShowMoreDetailedInformation
	{
		get
		{
			return Language.listId["id2329"];
		}
	}

	public string HideMoreDetailedInformation
	{
		get
		{
			return Language.listId["id2333"];
		}
	}

	public string TargetInvaders
	{
		get
		{
			return Language.listId["id7860"];
		}
	}

	public string ForAttackInvadersJarlMustJoinClan
	{
		get
		{
			return Language.listId["id7863"];
		}
	}

	public string InvaderDestroyByJarl
	{
		get
		{
			return Language.listId["id7861"];
		}
	}

	public string TimeLifeInvaderOver
	{
		get
		{
			return Language.listId["id7862"];
		}
	}

	public string AttackPowerPlaceCanOnlyClanMember
	{
		get
		{
			return Language.listId["id7743"];
		}
	}

	public string OnlyMembersClanCanSendReinforcementsPlacePower
	{
		get
		{
			return Language.listId["id11863"];
		}
	}

	public string PowerPlaceInStatusDefencePlayrCannotAttack
	{
		get
		{
			return Language.listId["id7503"];
		}
	}

	public string ScoutHealth
	{
		get
		{
			return Language.listId["id11921"];
		}
	}

	public string YourTroopCouldntReachTargetAndReturnedToCity
	{
		get
		{
			return Language.listId["id1774"];
		}
	}

	public string TroopLeftFrom
	{
		get
		{
			return Language.listId["id970"];
		}
	}

	public string YourForcesWereAttackedByEnemy
	{
		get
		{
			return Language.listId["id2359"];
		}
	}

	public string DuringStayingInLocationYourForcesWerentAttacked
	{
		get
		{
			return Language.listId["id2358"];
		}
	}

	public string CollectingResourcesInLocation
	{
		get
		{
			return Language.listId["id2354"];
		}
	}

	public string EspionageInCity
	{
		get
		{
			return Language.listId["id2345"];
		}
	}

	public string EspionageSentFromCity
	{
		get
		{
			return Language.listId["id2353"];
		}
	}

	public string ArrivedTo
	{
		get
		{
			return Language.listId["id2361"];
		}
	}

	public string WhilePerformingMarch
	{
		get
		{
			return Language.listId["id1773"];
		}
	}

	public string YouAttackedCity
	{
		get
		{
			return Language.listId["id2321"];
		}
	}

	public string YouAttackedLocation
	{
		get
		{
			return Language.listId["id2343"];
		}
	}

	public string Defended
	{
		get
		{
			return Language.listId["id2325"];
		}
	}

	public string YourTroopsWereAttackedByEnemyNumberOfAttacks
	{
		get
		{
			return Language.listId["id5581"];
		}
	}

	public string YouRepelledAttackOfPlayer
	{
		get
		{
			return Language.listId["id2360"];
		}
	}

	public string Attacked
	{
		get
		{
			return Language.listId["id2324"];
		}
	}

	public string Victory
	{
		get
		{
			return Language.listId["id2323"];
		}
	}

	public string PlayersProfit
	{
		get
		{
			return Language.listId["id2322"];
		}
	}

	public string Defeat
	{
		get
		{
			return Language.listId["id2344"];
		}
	}

	public string Success
	{
		get
		{
			return Language.listId["id2346"];
		}
	}

	public string Fail
	{
		get
		{
			return Language.listId["id2352"];
		}
	}

	public string SentReinforcement
	{
		get
		{
			return Language.listId["id2365"];
		}
	}

	public string WithdrawnFrom
	{
		get
		{
			return Language.listId["id2366"];
		}
	}

	public string Received
	{
		get
		{
			return Language.listId["id2368"];
		}
	}

	public string ReceivedReinforcement
	{
		get
		{
			return Language.listId["id2364"];
		}
	}

	public string Resources
	{
		get
		{
			return Language.listId["id2348"];
		}
	}

	public string Gained
	{
		get
		{
			return Language.listId["id2355"];
		}
	}

	public string Losses
	{
		get
		{
			return Language.listId["id2335"];
		}
	}

	public string Buildings
	{
		get
		{
			return Language.listId["id2339"];
		}
	}

	public string Hero
	{
		get
		{
			return Language.listId["id2334"];
		}
	}

	public string Forces
	{
		get
		{
			return Language.listId["id2349"];
		}
	}

	public string Researches
	{
		get
		{
			return Language.listId["id2340"];
		}
	}

	public string Bonuses
	{
		get
		{
			return Language.listId["id2336"];
		}
	}

	public string Boosts
	{
		get
		{
			return Language.listId["id2849"];
		}
	}

	public string Power
	{
		get
		{
			return Language.listId["id2327"];
		}
	}

	public string Defence
	{
		get
		{
			return Language.listId["id2341"];
		}
	}

	public string Trophies
	{
		get
		{
			return Language.listId["id2847"];
		}
	}

	public string A2Of9
	{
		get
		{
			return Language.listId["id2152"];
		}
	}

	public string TotalLoss
	{
		get
		{
			return Language.listId["id2328"];
		}
	}

	public string HeroIsMissing
	{
		get
		{
			return Language.listId["id3405"];
		}
	}

	public string MembersOfReinforcement
	{
		get
		{
			return Language.listId["id2362"];
		}
	}

	public string EnemyAttackedYourLocationN
	{
		get
		{
			return Language.listId["id200"];
		}
	}

	public string YouSentEspionageToLocationN
	{
		get
		{
			return Language.listId["id214"];
		}
	}

	public string YouSentEspionageIntoCityJarlN
	{
		get
		{
			return Language.listId["id213"];
		}
	}

	public string TroopReturnedTo
	{
		get
		{
			return Language.listId["id1088"];
		}
	}

	public string ShowHeroBonus
	{
		get
		{
			return Language.listId["id8042"];
		}
	}

	public string HideHeroBonus
	{
		get
		{
			return Language.listId["id8043"];
		}
	}

	public string NoBonuses
	{
		get
		{
			return Language.listId["id8041"];
		}
	}

	public string Level
	{
		get
		{
			return Language.listId["id3406"];
		}
	}

	public string ReceivedResources
	{
		get
		{
			return Language.listId["id2369"];
		}
	}

	public string Spied
	{
		get
		{
			return Language.listId["id2351"];
		}
	}

	public string ArrivedResourcesToN
	{
		get
		{
			return Language.listId["id201"];
		}
	}

	public string Target
	{
		get
		{
			return Language.listId["id3459"];
		}
	}

	public string Results
	{
		get
		{
			return Language.listId["id2347"];
		}
	}

	public string HeroSkills
	{
		get
		{
			return Language.listId["id2338"];
		}
	}

	public string ActionNotCompleted
	{
		get
		{
			return Language.listId["id1772"];
		}
	}

	public string ForcesInReinforcement
	{
		get
		{
			return Language.listId["id2363"];
		}
	}

	public string SentResources
	{
		get
		{
			return Language.listId["id2370"];
		}
	}

	public string Reinforcements
	{
		get
		{
			return Language.listId["id2326"];
		}
	}

	public string Materials
	{
		get
		{
			return Language.listId["id2356"];
		}
	}

	public string City
	{
		get
		{
			return Language.listId["id2367"];
		}
	}

	public string Total
	{
		get
		{
			return Language.listId["id2350"];
		}
	}

	/// <summary>
	/// On first read, builds a 9-element array. Indexes 0–5 come from keys id1775–id1780, and
	/// indexes 6–8 come from id11521–id11523. For example, index 6 holds the text of id11521, and
	/// the valid indexes are 0 through 8. Later reads return the same instance without repeating
	/// the lookups. Any change a caller makes to the returned array is therefore seen by every
	/// later reader of this property.
	/// </summary>
	public JSONArray ActionNotCompleted_Attack
	{
		get
		{
			// This null test is the only thing that decides between building and reusing. Because
			// the field is assigned right after the test and never cleared, every read after the
			// first one returns here.
			if (_ActionNotCompleted_Attack != null) return _ActionNotCompleted_Attack;
			_ActionNotCompleted_Attack = new JSONArray();
			_ActionNotCompleted_Attack.Add(Language.listId["id1775"]);
			_ActionNotCompleted_Attack.Add(Language.listId["id1776"]);
			_ActionNotCompleted_Attack.Add(Language.listId["id1777"]);
			_ActionNotCompleted_Attack.Add(Language.listId["id1778"]);
			_ActionNotCompleted_Attack.Add(Language.listId["id1779"]);
			_ActionNotCompleted_Attack.Add(Language.listId["id1780"]);
			_ActionNotCompleted_Attack.Add(Language.listId["id11521"]);
			_ActionNotCompleted_Attack.Add(Language.listId["id11522"]);
			_ActionNotCompleted_Attack.Add(Language.listId["id11523"]);
			return _ActionNotCompleted_Attack;
		}
	}

	/// <summary>
	/// On first read, builds a 10-element array. Indexes 0–5 come from keys id1781–id1786, index 6
	/// from id1791, indexes 7–8 from id8116–id8117, and index 9 from id11524. The run of keys jumps
	/// from id1786 to id1791 because keys id1787–id1790 are used by
	/// ActionNotCompleted_Reinforcements. For example, index 7 holds the text of id8116.
	/// </summary>
	public JSONArray ActionNotCompleted_Espionage
	{
		get
		{
			// Same cache-or-build rule as the other array getters: once the field is non-null, the
			// Adds below are skipped on every read.
			if (_ActionNotCompleted_Espionage != null) return _ActionNotCompleted_Espionage;
			_ActionNotCompleted_Espionage = new JSONArray();
			_ActionNotCompleted_Espionage.Add(Language.listId["id1781"]);
			_ActionNotCompleted_Espionage.Add(Language.listId["id1782"]);
			_ActionNotCompleted_Espionage.Add(Language.listId["id1783"]);
			_ActionNotCompleted_Espionage.Add(Language.listId["id1784"]);
			_ActionNotCompleted_Espionage.Add(Language.listId["id1785"]);
			_ActionNotCompleted_Espionage.Add(Language.listId["id1786"]);
			_ActionNotCompleted_Espionage.Add(Language.listId["id1791"]);
			_ActionNotCompleted_Espionage.Add(Language.listId["id8116"]);
			_ActionNotCompleted_Espionage.Add(Language.listId["id8117"]);
			_ActionNotCompleted_Espionage.Add(Language.listId["id11524"]);
			return _ActionNotCompleted_Espionage;
		}
	}

	/// <summary>
	/// The shortest of the action arrays: 4 elements from keys id1787–id1790 at indexes 0–3. For
	/// example, index 2 holds id1789's text. Reading index 4 or higher goes past the end of this
	/// array, even though the same index is valid in the Attack, Espionage and Onslaught arrays.
	/// </summary>
	public JSONArray ActionNotCompleted_Reinforcements
	{
		get
		{
			// Returns the cached array when present, so the four lookups run only on the first
			// read for this instance.
			if (_ActionNotCompleted_Reinforcements != null) return _ActionNotCompleted_Reinforcements;
			_ActionNotCompleted_Reinforcements = new JSONArray();
			_ActionNotCompleted_Reinforcements.Add(Language.listId["id1787"]);
			_ActionNotCompleted_Reinforcements.Add(Language.listId["id1788"]);
			_ActionNotCompleted_Reinforcements.Add(Language.listId["id1789"]);
			_ActionNotCompleted_Reinforcements.Add(Language.listId["id1790"]);
			return _ActionNotCompleted_Reinforcements;
		}
	}

	/// <summary>
	/// On first read, builds an 11-element array from the contiguous keys id6302–id6312. Index i
	/// holds key id(6302+i). For example, index 4 holds id6306, and index 10 holds id6312. Valid
	/// indexes are 0 through 10.
	/// </summary>
	public JSONArray ActionNotCompleted_Onslaught
	{
		get
		{
			// Once the array is built, this early return skips all eleven lookups on later reads.
			if (_ActionNotCompleted_Onslaught != null) return _ActionNotCompleted_Onslaught;
			_ActionNotCompleted_Onslaught = new JSONArray();
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6302"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6303"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6304"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6305"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6306"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6307"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6308"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6309"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6310"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6311"]);
			_ActionNotCompleted_Onslaught.Add(Language.listId["id6312"]);
			return _ActionNotCompleted_Onslaught;
		}
	}

	public string OnslaugthMembers
	{
		get
		{
			return Language.listId["id7505"];
		}
	}

	public string NoDefenders
	{
		get
		{
			return Language.listId["id7449"];
		}
	}

	public string NoForces
	{
		get
		{
			return Language.listId["id2850"];
		}
	}

	public string NoLosses
	{
		get
		{
			return Language.listId["id2357"];
		}
	}

	/// <summary>
	/// The largest cached array: 167 elements in three runs of consecutive keys. Indexes 0–73 come
	/// from id3221–id3294, indexes 74–132 from id7982–id8040, and indexes 133–166 from
	/// id11933–id11966. For example, index 80 holds id7988 (that is, 7982 + 6), and index 140 holds
	/// id11940 (11933 + 7). Valid indexes are 0 through 166.
	/// </summary>
	public JSONArray BonusesList
	{
		get
		{
			// The first read performs all 167 lookups in one pass. Later reads perform none and
			// return the stored array.
			if (_BonusesList != null) return _BonusesList;
			_BonusesList = new JSONArray();
			_BonusesList.Add(Language.listId["id3221"]);
			_BonusesList.Add(Language.listId["id3222"]);
			_BonusesList.Add(Language.listId["id3223"]);
			_BonusesList.Add(Language.listId["id3224"]);
			_BonusesList.Add(Language.listId["id3225"]);
			_BonusesList.Add(Language.listId["id3226"]);
			_BonusesList.Add(Language.listId["id3227"]);
			_BonusesList.Add(Language.listId["id3228"]);
			_BonusesList.Add(Language.listId["id3229"]);
			_BonusesList.Add(Language.listId["id3230"]);
			_BonusesList.Add(Language.listId["id3231"]);
			_BonusesList.Add(Language.listId["id3232"]);
			_BonusesList.Add(Language.listId["id3233"]);
			_BonusesList.Add(Language.listId["id3234"]);
			_BonusesList.Add(Language.listId["id3235"]);
			_BonusesList.Add(Language.listId["id3236"]);
			_BonusesList.Add(Language.listId["id3237"]);
			_BonusesList.Add(Language.listId["id3238"]);
			_BonusesList.Add(Language.listId["id3239"]);
			_BonusesList.Add(Language.listId["id3240"]);
			_BonusesList.Add(Language.listId["id3241"]);
			_BonusesList.Add(Language.listId["id3242"]);
			_BonusesList.Add(Language.listId["id3243"]);
			_BonusesList.Add(Language.listId["id3244"]);
			_BonusesList.Add(Language.listId["id3245"]);
			_BonusesList.Add(Language.listId["id3246"]);
			_BonusesList.Add(Language.listId["id3247"]);
			_BonusesList.Add(Language.listId["id3248"]);
			_BonusesList.Add(Language.listId["id3249"]);
			_BonusesList.Add(Language.listId["id3250"]);
			_BonusesList.Add(Language.listId["id3251"]);
			_BonusesList.Add(Language.listId["id3252"]);
			_BonusesList.Add(Language.listId["id3253"]);
			_BonusesList.Add(Language.listId["id3254"]);
			_BonusesList.Add(Language.listId["id3255"]);
			_BonusesList.Add(Language.listId["id3256"]);
			_BonusesList.Add(Language.listId["id3257"]);
			_BonusesList.Add(Language.listId["id3258"]);
			_BonusesList.Add(Language.listId["id3259"]);
			_BonusesList.Add(Language.listId["id3260"]);
			_BonusesList.Add(Language.listId["id3261"]);
			_BonusesList.Add(Language.listId["id3262"]);
			_BonusesList.Add(Language.listId["id3263"]);
			_BonusesList.Add(Language.listId["id3264"]);
			_BonusesList.Add(Language.listId["id3265"]);
			_BonusesList.Add(Language.listId["id3266"]);
			_BonusesList.Add(Language.listId["id3267"]);
			_BonusesList.Add(Language.listId["id3268"]);
			_BonusesList.Add(Language.listId["id3269"]);
			_BonusesList.Add(Language.listId["id3270"]);
			_BonusesList.Add(Language.listId["id3271"]);
			_BonusesList.Add(Language.listId["id3272"]);
			_BonusesList.Add(Language.listId["id3273"]);
			_BonusesList.Add(Language.listId["id3274"]);
			_BonusesList.Add(Language.listId["id3275"]);
			_BonusesList.Add(Language.listId["id3276"]);
			_BonusesList.Add(Language.listId["id3277"]);
			_BonusesList.Add(Language.listId["id3278"]);
			_BonusesList.Add(Language.listId["id3279"]);
			_BonusesList.Add(Language.listId["id3280"]);
			_BonusesList.Add(Language.listId["id3281"]);
			_BonusesList.Add(Language.listId["id3282"]);
			_BonusesList.Add(Language.listId["id3283"]);
			_BonusesList.Add(Language.listId["id3284"]);
			_BonusesList.Add(Language.listId["id3285"]);
			_BonusesList.Add(Language.listId["id3286"]);
			_BonusesList.Add(Language.listId["id3287"]);
			_BonusesList.Add(Language.listId["id3288"]);
			_BonusesList.Add(Language.listId["id3289"]);
			_BonusesList.Add(Language.listId["id3290"]);
			_BonusesList.Add(Language.listId["id3291"]);
			_BonusesList.Add(Language.listId["id3292"]);
			_BonusesList.Add(Language.listId["id3293"]);
			_BonusesList.Add(Language.listId["id3294"]);
			// The second run of keys starts here, at index 74. The key numbers jump, but the array
			// positions keep counting up by one. Inserting or removing a line above this point
			// shifts the index of every element after it.
			_BonusesList.Add(Language.listId["id7982"]);
			_BonusesList.Add(Language.listId["id7983"]);
			_BonusesList.Add(Language.listId["id7984"]);
			_BonusesList.Add(Language.listId["id7985"]);
			_BonusesList.Add(Language.listId["id7986"]);
			_BonusesList.Add(Language.listId["id7987"]);
			_BonusesList.Add(Language.listId["id7988"]);
			_BonusesList.Add(Language.listId["id7989"]);
			_BonusesList.Add(Language.listId["id7990"]);
			_BonusesList.Add(Language.listId["id7991"]);
			_BonusesList.Add(Language.listId["id7992"]);
			_BonusesList.Add(Language.listId["id7993"]);
			_BonusesList.Add(Language.listId["id7994"]);
			_BonusesList.Add(Language.listId["id7995"]);
			_BonusesList.Add(Language.listId["id7996"]);
			_BonusesList.Add(Language.listId["id7997"]);
			_BonusesList.Add(Language.listId["id7998"]);
			_BonusesList.Add(Language.listId["id7999"]);
			_BonusesList.Add(Language.listId["id8000"]);
			_BonusesList.Add(Language.listId["id8001"]);
			_BonusesList.Add(Language.listId["id8002"]);
			_BonusesList.Add(Language.listId["id8003"]);
			_BonusesList.Add(Language.listId["id8004"]);
			_BonusesList.Add(Language.listId["id8005"]);
			_BonusesList.Add(Language.listId["id8006"]);
			_BonusesList.Add(Language.listId["id8007"]);
			_BonusesList.Add(Language.listId["id8008"]);
			_BonusesList.Add(Language.listId["id8009"]);
			_BonusesList.Add(Language.listId["id8010"]);
			_BonusesList.Add(Language.listId["id8011"]);
			_BonusesList.Add(Language.listId["id8012"]);
			_BonusesList.Add(Language.listId["id8013"]);
			_BonusesList.Add(Language.listId["id8014"]);
			_BonusesList.Add(Language.listId["id8015"]);
			_BonusesList.Add(Language.listId["id8016"]);
			_BonusesList.Add(Language.listId["id8017"]);
			_BonusesList.Add(Language.listId["id8018"]);
			_BonusesList.Add(Language.listId["id8019"]);
			_BonusesList.Add(Language.listId["id8020"]);
			_BonusesList.Add(Language.listId["id8021"]);
			_BonusesList.Add(Language.listId["id8022"]);
			_BonusesList.Add(Language.listId["id8023"]);
			_BonusesList.Add(Language.listId["id8024"]);
			_BonusesList.Add(Language.listId["id8025"]);
			_BonusesList.Add(Language.listId["id8026"]);
			_BonusesList.Add(Language.listId["id8027"]);
			_BonusesList.Add(Language.listId["id8028"]);
			_BonusesList.Add(Language.listId["id8029"]);
			_BonusesList.Add(Language.listId["id8030"]);
			_BonusesList.Add(Language.listId["id8031"]);
			_BonusesList.Add(Language.listId["id8032"]);
			_BonusesList.Add(Language.listId["id8033"]);
			_BonusesList.Add(Language.listId["id8034"]);
			_BonusesList.Add(Language.listId["id8035"]);
			_BonusesList.Add(Language.listId["id8036"]);
			_BonusesList.Add(Language.listId["id8037"]);
			_BonusesList.Add(Language.listId["id8038"]);
			_BonusesList.Add(Language.listId["id8039"]);
			_BonusesList.Add(Language.listId["id8040"]);
			// The third run starts here, at index 133, and continues to the last element at index
			// 166.
			_BonusesList.Add(Language.listId["id11933"]);
			_BonusesList.Add(Language.listId["id11934"]);
			_BonusesList.Add(Language.listId["id11935"]);
			_BonusesList.Add(Language.listId["id11936"]);
			_BonusesList.Add(Language.listId["id11937"]);
			_BonusesList.Add(Language.listId["id11938"]);
			_BonusesList.Add(Language.listId["id11939"]);
			_BonusesList.Add(Language.listId["id11940"]);
			_BonusesList.Add(Language.listId["id11941"]);
			_BonusesList.Add(Language.listId["id11942"]);
			_BonusesList.Add(Language.listId["id11943"]);
			_BonusesList.Add(Language.listId["id11944"]);
			_BonusesList.Add(Language.listId["id11945"]);
			_BonusesList.Add(Language.listId["id11946"]);
			_BonusesList.Add(Language.listId["id11947"]);
			_BonusesList.Add(Language.listId["id11948"]);
			_BonusesList.Add(Language.listId["id11949"]);
			_BonusesList.Add(Language.listId["id11950"]);
			_BonusesList.Add(Language.listId["id11951"]);
			_BonusesList.Add(Language.listId["id11952"]);
			_BonusesList.Add(Language.listId["id11953"]);
			_BonusesList.Add(Language.listId["id11954"]);
			_BonusesList.Add(Language.listId["id11955"]);
			_BonusesList.Add(Language.listId["id11956"]);
			_BonusesList.Add(Language.listId["id11957"]);
			_BonusesList.Add(Language.listId["id11958"]);
			_BonusesList.Add(Language.listId["id11959"]);
			_BonusesList.Add(Language.listId["id11960"]);
			_BonusesList.Add(Language.listId["id11961"]);
			_BonusesList.Add(Language.listId["id11962"]);
			_BonusesList.Add(Language.listId["id11963"]);
			_BonusesList.Add(Language.listId["id11964"]);
			_BonusesList.Add(Language.listId["id11965"]);
			_BonusesList.Add(Language.listId["id11966"]);
			return _BonusesList;
		}
	}

	/// <summary>
	/// On first read, builds a 33-element array. Indexes 0–11 come from id8061–id8072, indexes
	/// 12–18 from id11906–id11912, indexes 19–31 from id11970–id11982, and index 32 from id12003.
	/// For example, index 19 holds id11970, and index 13 holds id11907.
	/// </summary>
	public JSONArray HeroMilitaryBonusList
	{
		get
		{
			// Early return on the cached array. The field is never cleared, so these 33 lookups
			// run only once per instance.
			if (_HeroMilitaryBonusList != null) return _HeroMilitaryBonusList;
			_HeroMilitaryBonusList = new JSONArray();
			_HeroMilitaryBonusList.Add(Language.listId["id8061"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8062"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8063"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8064"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8065"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8066"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8067"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8068"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8069"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8070"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8071"]);
			_HeroMilitaryBonusList.Add(Language.listId["id8072"]);
			// Here the key numbers jump from id8072 to id11906, while the index simply continues
			// at 12.
			_HeroMilitaryBonusList.Add(Language.listId["id11906"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11907"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11908"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11909"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11910"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11911"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11912"]);
			// The keys jump again here, to id11970, at index 19.
			_HeroMilitaryBonusList.Add(Language.listId["id11970"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11971"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11972"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11973"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11974"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11975"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11976"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11977"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11978"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11979"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11980"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11981"]);
			_HeroMilitaryBonusList.Add(Language.listId["id11982"]);
			_HeroMilitaryBonusList.Add(Language.listId["id12003"]);
			return _HeroMilitaryBonusList;
		}
	}

	/// <summary>
	/// On first read, builds a 15-element array. Indexes 0–8 come from id8052–id8060, indexes 9–13
	/// from id11901–id11905, and index 14 from id12005. For example, index 10 holds id11902. Valid
	/// indexes are 0 through 14.
	/// </summary>
	public JSONArray HeroEconomicBonusList
	{
		get
		{
			// Returns the stored array after the first build, so changes to Language.listId made
			// later do not reach this array.
			if (_HeroEconomicBonusList != null) return _HeroEconomicBonusList;
			_HeroEconomicBonusList = new JSONArray();
			_HeroEconomicBonusList.Add(Language.listId["id8052"]);
			_HeroEconomicBonusList.Add(Language.listId["id8053"]);
			_HeroEconomicBonusList.Add(Language.listId["id8054"]);
			_HeroEconomicBonusList.Add(Language.listId["id8055"]);
			_HeroEconomicBonusList.Add(Language.listId["id8056"]);
			_HeroEconomicBonusList.Add(Language.listId["id8057"]);
			_HeroEconomicBonusList.Add(Language.listId["id8058"]);
			_HeroEconomicBonusList.Add(Language.listId["id8059"]);
			_HeroEconomicBonusList.Add(Language.listId["id8060"]);
			_HeroEconomicBonusList.Add(Language.listId["id11901"]);
			_HeroEconomicBonusList.Add(Language.listId["id11902"]);
			_HeroEconomicBonusList.Add(Language.listId["id11903"]);
			_HeroEconomicBonusList.Add(Language.listId["id11904"]);
			_HeroEconomicBonusList.Add(Language.listId["id11905"]);
			_HeroEconomicBonusList.Add(Language.listId["id12005"]);
			return _HeroEconomicBonusList;
		}
	}

	/// <summary>
	/// On first read, builds a 7-element array from the contiguous keys id8073–id8079, at indexes
	/// 0–6. Index i holds key id(8073+i), so index 3 holds id8076. Together, the first runs of the
	/// economic, military and invaders hero arrays cover id8052–id8079 without overlap:
	/// id8052–id8060, then id8061–id8072, then id8073–id8079.
	/// </summary>
	public JSONArray HeroInvadersBonusList
	{
		get
		{
			// Same lazy rule as the other seven arrays: build once, then always hand back this one
			// instance.
			if (_HeroInvadersBonusList != null) return _HeroInvadersBonusList;
			_HeroInvadersBonusList = new JSONArray();
			_HeroInvadersBonusList.Add(Language.listId["id8073"]);
			_HeroInvadersBonusList.Add(Language.listId["id8074"]);
			_HeroInvadersBonusList.Add(Language.listId["id8075"]);
			_HeroInvadersBonusList.Add(Language.listId["id8076"]);
			_HeroInvadersBonusList.Add(Language.listId["id8077"]);
			_HeroInvadersBonusList.Add(Language.listId["id8078"]);
			_HeroInvadersBonusList.Add(Language.listId["id8079"]);
			return _HeroInvadersBonusList;
		}
	}
}
