/*
 * Returns text from Language.listId through many string properties that look up one fixed key on
 * every read. It also builds three arrays on first read and then caches them:
 * BonusesFromResearches with 114 entries, and ResearchClassName and ResearchClassDescription with
 * six entries each. The two class arrays have the same size, so an index from 0 to 5 is valid in
 * each. Nothing here ties an entry in one to an entry in the other beyond their shared position.
 */
using libx;
using UnityEngine;
using SimpleJson;

public class XResearches_Dialog
{
	/// <summary>
	/// Null until BonusesFromResearches is first read; after that it holds the 114-entry array
	/// shared by every reader of this instance.
	/// </summary>
	private JSONArray _BonusesFromResearches;

	/// <summary>
	/// Cache for ResearchClassDescription, filled on its first read.
	/// </summary>
	private JSONArray _ResearchClassDescription;

	/// <summary>
	/// Cache for ResearchClassName, filled on its first read.
	/// </summary>
	private JSONArray _ResearchClassName;

	/// <summary>
	/// String properties keep no state; each read repeats its lookup, independent of the array
	/// caches below.
	/// </summary>
	public string ResearchCancel
	{
		get
		{
			return Language.listId["id871"];
		}
	}

	public string SkillLevel
	{
		get
		{
			return Language.listId["id914"];
		}
	}

	public string LearnedOf
	{
		get
		{
			return Language.listId["id667"];
		}
	}

	public string ResearchInProgress
	{
		get
		{
			return Language.listId["id919"];
		}
	}

	public string YouCantResearchNowAnotherOneIsInProgress
	{
		get
		{
			return Language.listId["id1032"];
		}
	}

	public string NOfN
	{
		get
		{
			return Language.listId["id6086"];
		}
	}

	/// <summary>
	/// Reads id1065, while XStronghold_Statistics_Common_Screen.Experience reads id2910, so the
	/// same name gives different text in the two classes.
	/// </summary>
	public string Experience
	{
		get
		{
			return Language.listId["id1065"];
		}
	}

	public string RewardForImprove
	{
		get
		{
			return Language.listId["id915"];
		}
	}

	public string CostOfResearch
	{
		get
		{
			return Language.listId["id916"];
		}
	}

	public string Research
	{
		get
		{
			return Language.listId["id923"];
		}
	}

	/// <summary>
	/// Shares its name with XMarket_Dialog.Tab_Info but reads id662 rather than id1183, so the two
	/// are not interchangeable.
	/// </summary>
	public string Tab_Info
	{
		get
		{
			return Language.listId["id662"];
		}
	}

	/// <summary>
	/// Reads id1066; the Power property of XMailMoreDetailed_Dialogs reads id2287 instead.
	/// </summary>
	public string Power
	{
		get
		{
			return Language.listId["id1066"];
		}
	}

	public string SaveOnTimeAndResources
	{
		get
		{
			return Language.listId["id918"];
		}
	}

	public string RequirementsForResearch
	{
		get
		{
			return Language.listId["id920"];
		}
	}

	public string SkillLevelOf
	{
		get
		{
			return Language.listId["id11375"];
		}
	}

	public string Value
	{
		get
		{
			return Language.listId["id1067"];
		}
	}

	/// <summary>
	/// Reads id951, while XStronghold_Statistics_Common_Screen.Level reads id2911.
	/// </summary>
	public string Level
	{
		get
		{
			return Language.listId["id951"];
		}
	}

	public string Tab_Research
	{
		get
		{
			return Language.listId["id663"];
		}
	}

	public string KnowledgeLearningAllowsYouToSubstantially
	{
		get
		{
			return Language.listId["id11994"];
		}
	}

	public string Window_Name
	{
		get
		{
			return Language.listId["id661"];
		}
	}

	public string YouSureYouWantCancelResearch
	{
		get
		{
			return Language.listId["id922"];
		}
	}

	public string LearnForResources
	{
		get
		{
			return Language.listId["id917"];
		}
	}

	public string Learned
	{
		get
		{
			return Language.listId["id6085"];
		}
	}

	public string Bonuses
	{
		get
		{
			return Language.listId["id215"];
		}
	}

	/// <summary>
	/// Lookups happen once; after that each read returns the cached array without touching
	/// Language.listId.
	/// </summary>
	public JSONArray BonusesFromResearches
	{
		get
		{
			if (_BonusesFromResearches != null)
			{
				return _BonusesFromResearches;
			}
			// The field is assigned before it is filled, so if a lookup below throws, later reads
			// return the partly filled array instead of retrying.
			_BonusesFromResearches = new JSONArray();
			// Indices 0 to 62 hold the consecutive keys id3157 through id3219; for example, id3160
			// sits at index 3, since 3160 minus 3157 is 3.
			_BonusesFromResearches.Add(Language.listId["id3157"]);
			_BonusesFromResearches.Add(Language.listId["id3158"]);
			_BonusesFromResearches.Add(Language.listId["id3159"]);
			_BonusesFromResearches.Add(Language.listId["id3160"]);
			_BonusesFromResearches.Add(Language.listId["id3161"]);
			_BonusesFromResearches.Add(Language.listId["id3162"]);
			_BonusesFromResearches.Add(Language.listId["id3163"]);
			_BonusesFromResearches.Add(Language.listId["id3164"]);
			_BonusesFromResearches.Add(Language.listId["id3165"]);
			_BonusesFromResearches.Add(Language.listId["id3166"]);
			_BonusesFromResearches.Add(Language.listId["id3167"]);
			_BonusesFromResearches.Add(Language.listId["id3168"]);
			_BonusesFromResearches.Add(Language.listId["id3169"]);
			_BonusesFromResearches.Add(Language.listId["id3170"]);
			_BonusesFromResearches.Add(Language.listId["id3171"]);
			_BonusesFromResearches.Add(Language.listId["id3172"]);
			_BonusesFromResearches.Add(Language.listId["id3173"]);
			_BonusesFromResearches.Add(Language.listId["id3174"]);
			_BonusesFromResearches.Add(Language.listId["id3175"]);
			_BonusesFromResearches.Add(Language.listId["id3176"]);
			_BonusesFromResearches.Add(Language.listId["id3177"]);
			_BonusesFromResearches.Add(Language.listId["id3178"]);
			_BonusesFromResearches.Add(Language.listId["id3179"]);
			_BonusesFromResearches.Add(Language.listId["id3180"]);
			_BonusesFromResearches.Add(Language.listId["id3181"]);
			_BonusesFromResearches.Add(Language.listId["id3182"]);
			_BonusesFromResearches.Add(Language.listId["id3183"]);
			_BonusesFromResearches.Add(Language.listId["id3184"]);
			_BonusesFromResearches.Add(Language.listId["id3185"]);
			_BonusesFromResearches.Add(Language.listId["id3186"]);
			_BonusesFromResearches.Add(Language.listId["id3187"]);
			_BonusesFromResearches.Add(Language.listId["id3188"]);
			_BonusesFromResearches.Add(Language.listId["id3189"]);
			_BonusesFromResearches.Add(Language.listId["id3190"]);
			_BonusesFromResearches.Add(Language.listId["id3191"]);
			_BonusesFromResearches.Add(Language.listId["id3192"]);
			_BonusesFromResearches.Add(Language.listId["id3193"]);
			_BonusesFromResearches.Add(Language.listId["id3194"]);
			_BonusesFromResearches.Add(Language.listId["id3195"]);
			_BonusesFromResearches.Add(Language.listId["id3196"]);
			_BonusesFromResearches.Add(Language.listId["id3197"]);
			_BonusesFromResearches.Add(Language.listId["id3198"]);
			_BonusesFromResearches.Add(Language.listId["id3199"]);
			_BonusesFromResearches.Add(Language.listId["id3200"]);
			_BonusesFromResearches.Add(Language.listId["id3201"]);
			_BonusesFromResearches.Add(Language.listId["id3202"]);
			_BonusesFromResearches.Add(Language.listId["id3203"]);
			_BonusesFromResearches.Add(Language.listId["id3204"]);
			_BonusesFromResearches.Add(Language.listId["id3205"]);
			_BonusesFromResearches.Add(Language.listId["id3206"]);
			_BonusesFromResearches.Add(Language.listId["id3207"]);
			_BonusesFromResearches.Add(Language.listId["id3208"]);
			_BonusesFromResearches.Add(Language.listId["id3209"]);
			_BonusesFromResearches.Add(Language.listId["id3210"]);
			_BonusesFromResearches.Add(Language.listId["id3211"]);
			_BonusesFromResearches.Add(Language.listId["id3212"]);
			_BonusesFromResearches.Add(Language.listId["id3213"]);
			_BonusesFromResearches.Add(Language.listId["id3214"]);
			_BonusesFromResearches.Add(Language.listId["id3215"]);
			_BonusesFromResearches.Add(Language.listId["id3216"]);
			_BonusesFromResearches.Add(Language.listId["id3217"]);
			_BonusesFromResearches.Add(Language.listId["id3218"]);
			_BonusesFromResearches.Add(Language.listId["id3219"]);
			// The keys restart at id6272, which lands at index 63 because 63 entries come before
			// it; indices 63 to 74 hold id6272 through id6283.
			_BonusesFromResearches.Add(Language.listId["id6272"]);
			_BonusesFromResearches.Add(Language.listId["id6273"]);
			_BonusesFromResearches.Add(Language.listId["id6274"]);
			_BonusesFromResearches.Add(Language.listId["id6275"]);
			_BonusesFromResearches.Add(Language.listId["id6276"]);
            _BonusesFromResearches.Add(Language.listId["id6277"]);
            _BonusesFromResearches.Add(Language.listId["id6278"]);
			_BonusesFromResearches.Add(Language.listId["id6279"]);
			_BonusesFromResearches.Add(Language.listId["id6280"]);
			_BonusesFromResearches.Add(Language.listId["id6281"]);
			_BonusesFromResearches.Add(Language.listId["id6282"]);
            _BonusesFromResearches.Add(Language.listId["id6283"]);
            // Indices 75 to 77 hold id7922 to id7924. The keys then skip to id7934, so subtracting
            // a single constant from a key no longer gives its index.
            _BonusesFromResearches.Add(Language.listId["id7922"]);
			_BonusesFromResearches.Add(Language.listId["id7923"]);
			_BonusesFromResearches.Add(Language.listId["id7924"]);
			// id7934 sits at index 78, after 63 + 12 + 3 earlier entries, and the run continues to
			// id7955 at index 99.
			_BonusesFromResearches.Add(Language.listId["id7934"]);
			_BonusesFromResearches.Add(Language.listId["id7935"]);
			_BonusesFromResearches.Add(Language.listId["id7936"]);
			_BonusesFromResearches.Add(Language.listId["id7937"]);
			_BonusesFromResearches.Add(Language.listId["id7938"]);
			_BonusesFromResearches.Add(Language.listId["id7939"]);
			_BonusesFromResearches.Add(Language.listId["id7940"]);
			_BonusesFromResearches.Add(Language.listId["id7941"]);
			_BonusesFromResearches.Add(Language.listId["id7942"]);
			_BonusesFromResearches.Add(Language.listId["id7943"]);
			_BonusesFromResearches.Add(Language.listId["id7944"]);
			_BonusesFromResearches.Add(Language.listId["id7945"]);
			_BonusesFromResearches.Add(Language.listId["id7946"]);
			_BonusesFromResearches.Add(Language.listId["id7947"]);
			_BonusesFromResearches.Add(Language.listId["id7948"]);
			_BonusesFromResearches.Add(Language.listId["id7949"]);
			_BonusesFromResearches.Add(Language.listId["id7950"]);
			_BonusesFromResearches.Add(Language.listId["id7951"]);
			_BonusesFromResearches.Add(Language.listId["id7952"]);
			_BonusesFromResearches.Add(Language.listId["id7953"]);
			_BonusesFromResearches.Add(Language.listId["id7954"]);
			_BonusesFromResearches.Add(Language.listId["id7955"]);
			// The last run, id11865 to id11878, fills indices 100 to 113, for 114 entries in all.
			// An entry appended at the end would get index 114, while one inserted earlier shifts
			// every later index by one.
			_BonusesFromResearches.Add(Language.listId["id11865"]);
			_BonusesFromResearches.Add(Language.listId["id11866"]);
			_BonusesFromResearches.Add(Language.listId["id11867"]);
			_BonusesFromResearches.Add(Language.listId["id11868"]);
			_BonusesFromResearches.Add(Language.listId["id11869"]);
			_BonusesFromResearches.Add(Language.listId["id11870"]);
			_BonusesFromResearches.Add(Language.listId["id11871"]);
			_BonusesFromResearches.Add(Language.listId["id11872"]);
			_BonusesFromResearches.Add(Language.listId["id11873"]);
			_BonusesFromResearches.Add(Language.listId["id11874"]);
			_BonusesFromResearches.Add(Language.listId["id11875"]);
			_BonusesFromResearches.Add(Language.listId["id11876"]);
			_BonusesFromResearches.Add(Language.listId["id11877"]);
			_BonusesFromResearches.Add(Language.listId["id11878"]);
			return _BonusesFromResearches;
		}
	}

	public JSONArray ResearchClassDescription
	{
		get
		{
			if (_ResearchClassDescription != null)
			{
				return _ResearchClassDescription;
			}
			// Six entries whose keys do not form one run: id668 to id670 at indices 0 to 2, id1275
			// and id1276 at 3 and 4, and id7766 at 5.
			_ResearchClassDescription = new JSONArray();
			_ResearchClassDescription.Add(Language.listId["id668"]);
			_ResearchClassDescription.Add(Language.listId["id669"]);
			_ResearchClassDescription.Add(Language.listId["id670"]);
			_ResearchClassDescription.Add(Language.listId["id1275"]);
			_ResearchClassDescription.Add(Language.listId["id1276"]);
			_ResearchClassDescription.Add(Language.listId["id7766"]);
			return _ResearchClassDescription;
		}
	}

	public JSONArray ResearchClassName
	{
		get
		{
			if (_ResearchClassName != null)
			{
				return _ResearchClassName;
			}
			// Also six entries: id664 to id666, then id1277, id1278 and id7767. Keeping both class
			// arrays the same length means an index valid in one is valid in the other.
			_ResearchClassName = new JSONArray();
			_ResearchClassName.Add(Language.listId["id664"]);
			_ResearchClassName.Add(Language.listId["id665"]);
			_ResearchClassName.Add(Language.listId["id666"]);
			_ResearchClassName.Add(Language.listId["id1277"]);
			_ResearchClassName.Add(Language.listId["id1278"]);
			_ResearchClassName.Add(Language.listId["id7767"]);
			return _ResearchClassName;
		}
	}
}
