/*
 * Builds two arrays of text, Description and Name, by reading fixed keys from Language.listId the
 * first time each property is read, then caches each in its own private field. Both arrays hold
 * twenty entries. Each value's index is set by where its Add call sits.
 */
using libx;
using UnityEngine;
using SimpleJson;

public class XLocations
{
	/// <summary>
	/// Null until Description is first read; holds the cached array after that.
	/// </summary>
	private JSONArray _Description;

	private JSONArray _Name;

	public JSONArray Description
	{
		get
		{
			if (_Description != null)
			{
				return _Description;
			}
			// The field is set before it is filled, so the lookups run only on this first read.
			// Every later read returns this same instance, and a change one caller makes to it is
			// seen by all. If a lookup throws, later reads get the partly filled array.
			_Description = new JSONArray();
			_Description.Add(Language.listId["id553"]);
			_Description.Add(Language.listId["id554"]);
			_Description.Add(Language.listId["id555"]);
			_Description.Add(Language.listId["id556"]);
			_Description.Add(Language.listId["id557"]);
			_Description.Add(Language.listId["id558"]);
			_Description.Add(Language.listId["id559"]);
			_Description.Add(Language.listId["id560"]);
			// Keys jump here from id560 to id563, so index 8 holds id563; adding an entry earlier
			// shifts this and every later index by one.
			_Description.Add(Language.listId["id563"]);
			_Description.Add(Language.listId["id564"]);
			_Description.Add(Language.listId["id7971"]);
			_Description.Add(Language.listId["id7972"]);
			_Description.Add(Language.listId["id7973"]);
			_Description.Add(Language.listId["id7974"]);
			_Description.Add(Language.listId["id7975"]);
			_Description.Add(Language.listId["id7976"]);
			_Description.Add(Language.listId["id7977"]);
			_Description.Add(Language.listId["id7978"]);
			_Description.Add(Language.listId["id11481"]);
			_Description.Add(Language.listId["id11482"]);
			return _Description;
		}
	}

	public JSONArray Name
	{
		get
		{
			if (_Name != null)
			{
				return _Name;
			}
			// Built and cached the same way as Description; index 10 holds id6318, the only key
			// that stands outside a run of consecutive keys.
			_Name = new JSONArray();
			_Name.Add(Language.listId["id545"]);
			_Name.Add(Language.listId["id546"]);
			_Name.Add(Language.listId["id547"]);
			_Name.Add(Language.listId["id548"]);
			_Name.Add(Language.listId["id549"]);
			_Name.Add(Language.listId["id550"]);
			_Name.Add(Language.listId["id551"]);
			_Name.Add(Language.listId["id552"]);
			_Name.Add(Language.listId["id561"]);
			_Name.Add(Language.listId["id562"]);
			_Name.Add(Language.listId["id6318"]);
			_Name.Add(Language.listId["id7964"]);
			_Name.Add(Language.listId["id7965"]);
			_Name.Add(Language.listId["id7966"]);
			_Name.Add(Language.listId["id7967"]);
			_Name.Add(Language.listId["id7968"]);
			_Name.Add(Language.listId["id7969"]);
			_Name.Add(Language.listId["id7970"]);
			_Name.Add(Language.listId["id11478"]);
			_Name.Add(Language.listId["id11479"]);
			return _Name;
		}
	}
}
