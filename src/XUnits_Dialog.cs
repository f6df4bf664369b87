/*
 * Returns strings from Language.listId. Twenty-two properties look up a fixed key on every read,
 * so they follow changes to the table. UnitTypes builds a seven-entry JSONArray on its first read,
 * keeps it in _UnitTypes and returns that same instance from then on, with the text it read at
 * that time.
 */
using SimpleJson;

public class XUnits_Dialog
{
	/// <summary>
	/// Cache for UnitTypes. It is null until the first read and is never cleared here.
	/// </summary>
	private JSONArray _UnitTypes;
	public string WeekAgainst
	{
		get { return Language.listId["id906"]; }
	}

	public string Health
	{
		get { return Language.listId["id909"]; }
	}

	public string TrainForResources
	{
		get { return Language.listId["id902"]; }
	}

	public string StrongAgainst
	{
		get { return Language.listId["id905"]; }
	}

	public string Defence
	{
		get { return Language.listId["id910"]; }
	}

	/// <summary>
	/// Reads id1929, a different key from Speed (id911), so the two properties can return different
	/// text.
	/// </summary>
	public string Speed_KmPerHour
	{
		get { return Language.listId["id1929"]; }
	}

	public string Speed
	{
		get { return Language.listId["id911"]; }
	}

	public string DismissTroop
	{
		get { return Language.listId["id1819"]; }
	}

	public string Attack
	{
		get { return Language.listId["id908"]; }
	}

	public string FoodPerHour
	{
		get { return Language.listId["id4993"]; }
	}

	public string WinName_TrainSpeedUp
	{
		get { return Language.listId["id1063"]; }
	}

	public string Characteristics
	{
		get { return Language.listId["id907"]; }
	}

	public string TrainCost
	{
		get { return Language.listId["id900"]; }
	}

	public string CantTrainByDonateNotEnoughMoney
	{
		get { return Language.listId["id1997"]; }
	}

	public string ImpossibleAction
	{
		get { return Language.listId["id1996"]; }
	}

	public string Maintenance
	{
		get { return Language.listId["id913"]; }
	}

	public string Capacity
	{
		get { return Language.listId["id912"]; }
	}

	public string UnitType
	{
		get { return Language.listId["id904"]; }
	}

	/// <summary>
	/// Reads id1820, next to DismissTroop (id1819).
	/// </summary>
	public string YouCanDismissTroopsOfYourForcesLocatedInCityToReduceCostOfFoodSpentOnUpkeepOfYourArmy
	{
		get { return Language.listId["id1820"]; }
	}

	public string RequirementsForTrainingWarrior
	{
		get { return Language.listId["id3300"]; }
	}

	public string UnitsTrainingInProgress
	{
		get { return Language.listId["id1064"]; }
	}

	public string SaveOnResourcesAndTime
	{
		get { return Language.listId["id903"]; }
	}

	/// <summary>
	/// Built once per instance, after which the same array is handed to every caller.
	/// </summary>
	public JSONArray UnitTypes
	{
		get
		{
			// Returns the cached array. Any entry a caller adds or removes changes what later
			// readers of this object see.
			if (this._UnitTypes != null)
				return this._UnitTypes;
			this._UnitTypes = new JSONArray();
			// Index 0 reads id856 and indices 1–6 read the run id1018–id1023, so for n from 1 to 6
			// index n reads id(1017+n). For example, index 3 gives id1020.
			this._UnitTypes.Add(Language.listId["id856"]);
			this._UnitTypes.Add(Language.listId["id1018"]);
			this._UnitTypes.Add(Language.listId["id1019"]);
			this._UnitTypes.Add(Language.listId["id1020"]);
			this._UnitTypes.Add(Language.listId["id1021"]);
			this._UnitTypes.Add(Language.listId["id1022"]);
			this._UnitTypes.Add(Language.listId["id1023"]);
			return this._UnitTypes;
		}
	}
}
