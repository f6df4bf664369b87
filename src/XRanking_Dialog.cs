/*
 * Returns text from Language.listId through plain string properties and three arrays: Periods with
 * four entries, and RatingType and RatingType_Zero with six each. Each array is filled on first
 * read and cached in its own field. The two rating arrays use different key runs, id7554 to id7559
 * and id7693 to id7698. They are cached independently, so reading one never fills the other.
 */
using libx;
using UnityEngine;
using SimpleJson;

public class XRanking_Dialog
{
    /// <summary>
    /// Each of these three fields stays null until its property is first read, then keeps that
    /// array for the life of the instance.
    /// </summary>
    private JSONArray _Periods;
    private JSONArray _RatingType_Zero;
    private JSONArray _RatingType;

    public string Tab_Mine
	{
		get
		{
			return Language.listId["id6384"];
		}
	}

	public string Tab_Clans
	{
		get
		{
			return Language.listId["id6383"];
		}
	}

	public string InThisSectionYouCanViewYourPositionInGlobalRankingsForInfluenceOffenseDefenseAndPlunder
	{
		get
		{
			return Language.listId["id7545"];
		}
	}

	public string YourPositionInRankingsForSelectedPeriod
	{
		get
		{
			return Language.listId["id7548"];
		}
	}

	public string Kingdom
	{
		get
		{
			return Language.listId["id6385"];
		}
	}

	public string MainRanking
	{
		get
		{
			return Language.listId["id7546"];
		}
	}

	public string Connected_Win_Name_RankingPeriod
	{
		get
		{
			return Language.listId["id7692"];
		}
	}

	public string Connected_Win_Name_RankingCategory
	{
		get
		{
			return Language.listId["id7549"];
		}
	}

	public string Tab_Jarls
	{
		get
		{
			return Language.listId["id6382"];
		}
	}

	public string OtherRankings
	{
		get
		{
			return Language.listId["id7547"];
		}
	}

	public string Win_Name
	{
		get
		{
			return Language.listId["id6381"];
		}
	}

	public string ForRequestNNoClansFound
	{
		get
		{
			return Language.listId["id7719"];
		}
	}

	public string PositionOfClanInRankingDependsOnNumberOfInfluencePoints
	{
		get
		{
			return Language.listId["id6386"];
		}
	}

	public JSONArray Periods
	{
		get
		{
			if (_Periods != null)
			{
				return _Periods;
			}
			// Entries land in Add order, id7550 at index 0 to id7553 at index 3.
			_Periods = new JSONArray();
			_Periods.Add(Language.listId["id7550"]);
			_Periods.Add(Language.listId["id7551"]);
			_Periods.Add(Language.listId["id7552"]);
			_Periods.Add(Language.listId["id7553"]);
			return _Periods;
		}
	}

	public JSONArray RatingType_Zero
	{
		get
		{
			if (_RatingType_Zero != null)
			{
				return _RatingType_Zero;
			}
			// Assigned before filling, so the six lookups below happen once per instance.
			_RatingType_Zero = new JSONArray();
			_RatingType_Zero.Add(Language.listId["id7693"]);
			_RatingType_Zero.Add(Language.listId["id7694"]);
			_RatingType_Zero.Add(Language.listId["id7695"]);
			_RatingType_Zero.Add(Language.listId["id7696"]);
			_RatingType_Zero.Add(Language.listId["id7697"]);
			_RatingType_Zero.Add(Language.listId["id7698"]);
			return _RatingType_Zero;
		}
	}

	public JSONArray RatingType
	{
		get
		{
			if (_RatingType != null)
			{
				return _RatingType;
			}
			// Same six-entry shape as RatingType_Zero, so an index from 0 to 5 is valid in both,
			// but the texts come from different keys.
			_RatingType = new JSONArray();
			_RatingType.Add(Language.listId["id7554"]);
			_RatingType.Add(Language.listId["id7555"]);
			_RatingType.Add(Language.listId["id7556"]);
			_RatingType.Add(Language.listId["id7557"]);
			_RatingType.Add(Language.listId["id7558"]);
			_RatingType.Add(Language.listId["id7559"]);
			return _RatingType;
		}
	}
}
