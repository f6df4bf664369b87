/*
 * Supplies three lists of localized hint texts as JSONArrays. Each list is built on first read and
 * then cached in its own field. The three properties and their fields are independent: reading one
 * neither fills nor depends on the others. The array each returns keeps the texts read from
 * Language.listId at that first access.
 */
using System;

using UnityEngine;

using SimpleJson;

using Action = OnOpenMessageEvil.Action;


public class XHints {
	/// <summary>
	/// Each of these three fields is null until its property is first read, and none is reset
	/// later. A null check is the only test the getters use to decide whether to build.
	/// </summary>
	private JSONArray _Hints_Invaders;
	private JSONArray _Hints_Friends;
	private JSONArray _Hints_MapCity;
	
	public XHints() {}
	
	/// <summary>
	/// Two entries: id12533 at index 0 and id12534 at index 1, so 0 and 1 are the only valid
	/// indexes.
	/// </summary>
	public JSONArray Hints_Invaders {
		get {
			if (_Hints_Invaders != null)
				return _Hints_Invaders; 
			_Hints_Invaders = new JSONArray();
			_Hints_Invaders.Add(Language.listId["id12533"]);
			_Hints_Invaders.Add(Language.listId["id12534"]);
			return _Hints_Invaders;
		}
	}
	
	/// <summary>
	/// Holds id12455 at index 0 and id12456 at index 1. These keys sit just below the run used by
	/// Hints_MapCity.
	/// </summary>
	public JSONArray Hints_Friends {
		get {
			if (_Hints_Friends != null)
				return _Hints_Friends; 
			_Hints_Friends = new JSONArray();
			_Hints_Friends.Add(Language.listId["id12455"]);
			_Hints_Friends.Add(Language.listId["id12456"]);
			return _Hints_Friends;
		}
	}
	
	/// <summary>
	/// Forty-five entries from the contiguous run id12457 to id12501, added in order. Index i holds
	/// key id(12457 + i): index 0 is id12457 and index 44 is id12501.
	/// </summary>
	public JSONArray Hints_MapCity {
		get {
			if (_Hints_MapCity != null)
				return _Hints_MapCity; 
			// As in the other getters, the new array is stored before it is filled. A lookup that
			// throws partway leaves a partial list, which later reads return as is.
			_Hints_MapCity = new JSONArray();
			_Hints_MapCity.Add(Language.listId["id12457"]);
			_Hints_MapCity.Add(Language.listId["id12458"]);
			_Hints_MapCity.Add(Language.listId["id12459"]);
			_Hints_MapCity.Add(Language.listId["id12460"]);
			_Hints_MapCity.Add(Language.listId["id12461"]);
			_Hints_MapCity.Add(Language.listId["id12462"]);
			_Hints_MapCity.Add(Language.listId["id12463"]);
			_Hints_MapCity.Add(Language.listId["id12464"]);
			_Hints_MapCity.Add(Language.listId["id12465"]);
			_Hints_MapCity.Add(Language.listId["id12466"]);
			_Hints_MapCity.Add(Language.listId["id12467"]);
			_Hints_MapCity.Add(Language.listId["id12468"]);
			_Hints_MapCity.Add(Language.listId["id12469"]);
			_Hints_MapCity.Add(Language.listId["id12470"]);
			_Hints_MapCity.Add(Language.listId["id12471"]);
			_Hints_MapCity.Add(Language.listId["id12472"]);
			_Hints_MapCity.Add(Language.listId["id12473"]);
			_Hints_MapCity.Add(Language.listId["id12474"]);
			_Hints_MapCity.Add(Language.listId["id12475"]);
			_Hints_MapCity.Add(Language.listId["id12476"]);
			_Hints_MapCity.Add(Language.listId["id12477"]);
			_Hints_MapCity.Add(Language.listId["id12478"]);
			_Hints_MapCity.Add(Language.listId["id12479"]);
			_Hints_MapCity.Add(Language.listId["id12480"]);
			_Hints_MapCity.Add(Language.listId["id12481"]);
			_Hints_MapCity.Add(Language.listId["id12482"]);
			_Hints_MapCity.Add(Language.listId["id12483"]);
			_Hints_MapCity.Add(Language.listId["id12484"]);
			_Hints_MapCity.Add(Language.listId["id12485"]);
			_Hints_MapCity.Add(Language.listId["id12486"]);
			_Hints_MapCity.Add(Language.listId["id12487"]);
			_Hints_MapCity.Add(Language.listId["id12488"]);
			_Hints_MapCity.Add(Language.listId["id12489"]);
			_Hints_MapCity.Add(Language.listId["id12490"]);
			_Hints_MapCity.Add(Language.listId["id12491"]);
			_Hints_MapCity.Add(Language.listId["id12492"]);
			_Hints_MapCity.Add(Language.listId["id12493"]);
			_Hints_MapCity.Add(Language.listId["id12494"]);
			_Hints_MapCity.Add(Language.listId["id12495"]);
			_Hints_MapCity.Add(Language.listId["id12496"]);
			_Hints_MapCity.Add(Language.listId["id12497"]);
			_Hints_MapCity.Add(Language.listId["id12498"]);
			_Hints_MapCity.Add(Language.listId["id12499"]);
			_Hints_MapCity.Add(Language.listId["id12500"]);
			_Hints_MapCity.Add(Language.listId["id12501"]);
			// Reached only when the array has just been built. Later reads return at the null
			// check above with this same instance.
			return _Hints_MapCity;
		}
	}
}
