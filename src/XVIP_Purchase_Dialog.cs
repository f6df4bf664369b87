/*
 * Provides localized texts for a VIP purchase dialog. The string properties read one fixed key
 * from Language.listId on each access, while DaysList and VIP_Type build JSONArrays once and cache
 * them. The two cached lists are independent of each other and of the string properties. Each
 * keeps the texts read at its first access.
 */
using System;

using UnityEngine;

using SimpleJson;

using Action = OnOpenMessageEvil.Action;


public class XVIP_Purchase_Dialog {
	/// <summary>
	/// Cache for DaysList; it is null until the first read and never reset.
	/// </summary>
	private JSONArray _DaysList;
	/// <summary>
	/// Cache for VIP_Type, kept in its own field so that building one list never builds the other.
	/// </summary>
	private JSONArray _VIP_Type;
	
	public XVIP_Purchase_Dialog() {}
	
	/// <summary>
	/// Each string property below performs a new lookup on every read and keeps nothing between
	/// calls.
	/// </summary>
	public string IncreaseOfAttackPowerOfForces {
		get {
			return Language.listId["id1937"];
		}
	}
	
	public string ChooseGreaterNumberOfDaysAndGetADiscount {
		get {
			return Language.listId["id1953"];
		}
	}
	
	public string YouCanImproveStatusUpToSilverForRemainingTimeFor {
		get {
			return Language.listId["id2013"];
		}
	}
	
	public string Win_Name {
		get {
			return Language.listId["id1930"];
		}
	}
	
	public string ForcesAutomaticallyTransferAfterTrainingInStorage {
		get {
			return Language.listId["id1934"];
		}
	}
	
	public string PriceWithDiscount {
		get {
			return Language.listId["id1952"];
		}
	}
	
	public string ReductionOfFoodConsumptionByForces {
		get {
			return Language.listId["id1943"];
		}
	}
	
	public string YouCanImproveAccountUsingVipPoints {
		get {
			return Language.listId["id1931"];
		}
	}
	
	public string Purchase {
		get {
			return Language.listId["id1944"];
		}
	}
	
	public string VipStatusIconDisplayInChat {
		get {
			return Language.listId["id1932"];
		}
	}
	
	public string SpeedUpOfForcesMovementOnMarch {
		get {
			return Language.listId["id1936"];
		}
	}
	
	public string ChooseNumberOfDaysForWhichYouWantToImproveYourAccount {
		get {
			return Language.listId["id1945"];
		}
	}
	
	public string YouCanImproveStatusUpToGoldenForRemainingTimeFor {
		get {
			return Language.listId["id1959"];
		}
	}
	
	public string IncreaseOfProtectionOfForces {
		get {
			return Language.listId["id1938"];
		}
	}
	
	public string IncreaseOfDropChanceOfMaterials {
		get {
			return Language.listId["id1954"];
		}
	}
	
	public string TimeLeft {
		get {
			return Language.listId["id1957"];
		}
	}
	
	public string IncreaseOfProductionOfAllResources {
		get {
			return Language.listId["id1935"];
		}
	}
	
	public string YouCantActivateLowerClassAccount {
		get {
			return Language.listId["id1956"];
		}
	}
	
	public string DiscountForTheNumberOfDays {
		get {
			return Language.listId["id1951"];
		}
	}
	
	public string DisplayOfRestoreTimeOfWildLands {
		get {
			return Language.listId["id1933"];
		}
	}
	
	/// <summary>
	/// Five entries from keys id1946 through id1950, in order. Index i holds id(1946 + i): index 0
	/// is id1946 and index 4 is id1950.
	/// </summary>
	public JSONArray DaysList {
		get {
			// On later reads the same instance is returned, so changes a caller makes to it
			// persist for every other caller.
			if (_DaysList != null)
				return _DaysList; 
			// The array is stored before it is filled, so a lookup that throws below leaves a
			// shorter list cached.
			_DaysList = new JSONArray();
			_DaysList.Add(Language.listId["id1946"]);
			_DaysList.Add(Language.listId["id1947"]);
			_DaysList.Add(Language.listId["id1948"]);
			_DaysList.Add(Language.listId["id1949"]);
			_DaysList.Add(Language.listId["id1950"]);
			return _DaysList;
		}
	}
	
	/// <summary>
	/// Four entries, id1939 at index 0 through id1942 at index 3. They are read once and returned
	/// as the same instance thereafter.
	/// </summary>
	public JSONArray VIP_Type {
		get {
			if (_VIP_Type != null)
				return _VIP_Type; 
			// Built the same way as DaysList: assigned first, then appended in key order, so
			// position equals the offset from id1939.
			_VIP_Type = new JSONArray();
			_VIP_Type.Add(Language.listId["id1939"]);
			_VIP_Type.Add(Language.listId["id1940"]);
			_VIP_Type.Add(Language.listId["id1941"]);
			_VIP_Type.Add(Language.listId["id1942"]);
			// Only the first read returns from here; every later read stops at the null check
			// above.
			return _VIP_Type;
		}
	}
}
