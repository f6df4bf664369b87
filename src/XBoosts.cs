/*
 * Supplies text for boosts in two forms: single strings looked up in Language.listId on every
 * read, and four string lists that are built into JSONArray objects on their first read and then
 * kept in private fields. Each list entry's position is set only by the order of its Add call. A
 * list keeps the strings the table held when it was first read, while the string properties always
 * show the table's current contents. No call order is needed, since every list builds itself on
 * demand, and each XBoosts instance holds its own copies.
 */
using SimpleJson;

public class XBoosts
{
	/// <summary>
	/// Backing cache for ActiveBoostsDescription: null until the first read, then holds its 66
	/// entries for the life of the instance.
	/// </summary>
	private JSONArray _ActiveBoostsDescription;
	/// <summary>
	/// Backing cache for BoostsName, filled with 66 entries on its first read.
	/// </summary>
	private JSONArray _BoostsName;
	/// <summary>
	/// Backing cache for ActiveBoostsCitySkins, which holds only 7 entries once built.
	/// </summary>
	private JSONArray _ActiveBoostsCitySkins;
	/// <summary>
	/// Backing cache for BoostsDescription, filled with 66 entries on its first read.
	/// </summary>
	private JSONArray _BoostsDescription;
	/// <summary>
	/// This and every other string property here runs a fresh lookup on each read, so unlike the
	/// four lists it reflects any later change to Language.listId.
	/// </summary>
	public string WinNameDefenceIncrease => Language.listId["id958"];

	public string YouSureYouWantToActivateNewBoost => Language.listId["id1090"];

	public string WinNameProductionMetal => Language.listId["id955"];

	public string WinNameProductionFood => Language.listId["id954"];

	public string WinNameProductionWood => Language.listId["id953"];

	public string WinNameAttackIncrease => Language.listId["id952"];

	public string WinNameProductionSilver => Language.listId["id957"];

	public string WinNameUsageResourceFood => Language.listId["id961"];

	public string WinNameProductionStone => Language.listId["id956"];

	public string WinNameNonAgression => Language.listId["id960"];

	public string BoostsWinName => Language.listId["id978"];

	public string WinNameHeroXp => Language.listId["id959"];

	public string BoostIsActivated => Language.listId["id1202"];

	public string YouHaveActiveBoostOfThisCategory => Language.listId["id1089"];

	/// <summary>
	/// Built on first read from 66 lookups: index 0 holds the text for key id979, index 11 the text
	/// for id1922 and index 65 the text for id12574. It has the same length as BoostsName and
	/// BoostsDescription, so an index in range for one is in range for the others.
	/// </summary>
	public JSONArray ActiveBoostsDescription
	{
		get
		{
			// Every read after the first returns here, so the lookups below run once per instance
			// and the list does not follow later changes to the table.
			if (_ActiveBoostsDescription != null)
			{
				return _ActiveBoostsDescription;
			}
			// The field is set before the entries are added, so if a lookup below throws, the
			// partly filled list stays cached and later reads return it without retrying.
			_ActiveBoostsDescription = new JSONArray();
			// Add appends, so this first call is index 0; inserting a call in the middle shifts
			// every later index by one.
			_ActiveBoostsDescription.Add(Language.listId["id979"]);
			_ActiveBoostsDescription.Add(Language.listId["id980"]);
			_ActiveBoostsDescription.Add(Language.listId["id981"]);
			_ActiveBoostsDescription.Add(Language.listId["id982"]);
			_ActiveBoostsDescription.Add(Language.listId["id983"]);
			_ActiveBoostsDescription.Add(Language.listId["id984"]);
			_ActiveBoostsDescription.Add(Language.listId["id985"]);
			_ActiveBoostsDescription.Add(Language.listId["id986"]);
			_ActiveBoostsDescription.Add(Language.listId["id987"]);
			_ActiveBoostsDescription.Add(Language.listId["id988"]);
			_ActiveBoostsDescription.Add(Language.listId["id989"]);
			// Index 11 uses key id1922, not id979 plus 11, so keys cannot be derived from
			// positions and each one must stay as written.
			_ActiveBoostsDescription.Add(Language.listId["id1922"]);
			_ActiveBoostsDescription.Add(Language.listId["id3139"]);
			_ActiveBoostsDescription.Add(Language.listId["id5610"]);
			_ActiveBoostsDescription.Add(Language.listId["id5611"]);
			_ActiveBoostsDescription.Add(Language.listId["id5612"]);
			_ActiveBoostsDescription.Add(Language.listId["id5613"]);
			_ActiveBoostsDescription.Add(Language.listId["id5614"]);
			_ActiveBoostsDescription.Add(Language.listId["id5615"]);
			_ActiveBoostsDescription.Add(Language.listId["id5616"]);
			_ActiveBoostsDescription.Add(Language.listId["id5617"]);
			_ActiveBoostsDescription.Add(Language.listId["id5618"]);
			_ActiveBoostsDescription.Add(Language.listId["id5619"]);
			_ActiveBoostsDescription.Add(Language.listId["id5620"]);
			_ActiveBoostsDescription.Add(Language.listId["id5621"]);
			_ActiveBoostsDescription.Add(Language.listId["id5622"]);
			_ActiveBoostsDescription.Add(Language.listId["id5623"]);
			_ActiveBoostsDescription.Add(Language.listId["id5624"]);
			_ActiveBoostsDescription.Add(Language.listId["id5625"]);
			_ActiveBoostsDescription.Add(Language.listId["id5626"]);
			_ActiveBoostsDescription.Add(Language.listId["id5627"]);
			_ActiveBoostsDescription.Add(Language.listId["id5628"]);
			_ActiveBoostsDescription.Add(Language.listId["id5629"]);
			_ActiveBoostsDescription.Add(Language.listId["id5630"]);
			_ActiveBoostsDescription.Add(Language.listId["id5631"]);
			_ActiveBoostsDescription.Add(Language.listId["id5632"]);
			_ActiveBoostsDescription.Add(Language.listId["id5633"]);
			_ActiveBoostsDescription.Add(Language.listId["id8136"]);
			_ActiveBoostsDescription.Add(Language.listId["id8137"]);
			_ActiveBoostsDescription.Add(Language.listId["id8138"]);
			_ActiveBoostsDescription.Add(Language.listId["id8139"]);
			_ActiveBoostsDescription.Add(Language.listId["id8140"]);
			_ActiveBoostsDescription.Add(Language.listId["id8141"]);
			_ActiveBoostsDescription.Add(Language.listId["id8142"]);
			_ActiveBoostsDescription.Add(Language.listId["id8143"]);
			_ActiveBoostsDescription.Add(Language.listId["id8144"]);
			_ActiveBoostsDescription.Add(Language.listId["id8145"]);
			_ActiveBoostsDescription.Add(Language.listId["id8146"]);
			_ActiveBoostsDescription.Add(Language.listId["id8147"]);
			_ActiveBoostsDescription.Add(Language.listId["id8148"]);
			_ActiveBoostsDescription.Add(Language.listId["id8149"]);
			_ActiveBoostsDescription.Add(Language.listId["id8150"]);
			_ActiveBoostsDescription.Add(Language.listId["id8151"]);
			_ActiveBoostsDescription.Add(Language.listId["id12562"]);
			_ActiveBoostsDescription.Add(Language.listId["id12563"]);
			_ActiveBoostsDescription.Add(Language.listId["id12564"]);
			_ActiveBoostsDescription.Add(Language.listId["id12565"]);
			_ActiveBoostsDescription.Add(Language.listId["id12566"]);
			_ActiveBoostsDescription.Add(Language.listId["id12567"]);
			_ActiveBoostsDescription.Add(Language.listId["id12568"]);
			_ActiveBoostsDescription.Add(Language.listId["id12569"]);
			_ActiveBoostsDescription.Add(Language.listId["id12570"]);
			_ActiveBoostsDescription.Add(Language.listId["id12571"]);
			_ActiveBoostsDescription.Add(Language.listId["id12572"]);
			_ActiveBoostsDescription.Add(Language.listId["id12573"]);
			// Index 65, the last entry; removing or adding a call here changes the length of 66
			// shared with the other two long lists.
			_ActiveBoostsDescription.Add(Language.listId["id12574"]);
			return _ActiveBoostsDescription;
		}
	}

	/// <summary>
	/// Built on first read from 66 lookups, index 0 being key id833 and index 65 key id12600.
	/// </summary>
	public JSONArray BoostsName
	{
		get
		{
			// After the first read this branch always returns, so the list is built once per
			// XBoosts instance and a new instance builds its own.
			if (_BoostsName != null)
			{
				return _BoostsName;
			}
			// Assigned before filling, so a lookup that throws leaves a partly filled list cached,
			// as in ActiveBoostsDescription.
			_BoostsName = new JSONArray();
			_BoostsName.Add(Language.listId["id833"]);
			_BoostsName.Add(Language.listId["id834"]);
			_BoostsName.Add(Language.listId["id835"]);
			_BoostsName.Add(Language.listId["id836"]);
			_BoostsName.Add(Language.listId["id837"]);
			_BoostsName.Add(Language.listId["id838"]);
			_BoostsName.Add(Language.listId["id839"]);
			_BoostsName.Add(Language.listId["id840"]);
			_BoostsName.Add(Language.listId["id841"]);
			_BoostsName.Add(Language.listId["id842"]);
			_BoostsName.Add(Language.listId["id843"]);
			// Index 11 is key id1924; the same index holds id1923 in BoostsDescription and id1922
			// in ActiveBoostsDescription.
			_BoostsName.Add(Language.listId["id1924"]);
			_BoostsName.Add(Language.listId["id3141"]);
			_BoostsName.Add(Language.listId["id5658"]);
			_BoostsName.Add(Language.listId["id5659"]);
			_BoostsName.Add(Language.listId["id5660"]);
			_BoostsName.Add(Language.listId["id5661"]);
			_BoostsName.Add(Language.listId["id5662"]);
			_BoostsName.Add(Language.listId["id5663"]);
			_BoostsName.Add(Language.listId["id5664"]);
			_BoostsName.Add(Language.listId["id5665"]);
			_BoostsName.Add(Language.listId["id5666"]);
			_BoostsName.Add(Language.listId["id5667"]);
			_BoostsName.Add(Language.listId["id5668"]);
			_BoostsName.Add(Language.listId["id5669"]);
			_BoostsName.Add(Language.listId["id5670"]);
			_BoostsName.Add(Language.listId["id5671"]);
			_BoostsName.Add(Language.listId["id5672"]);
			_BoostsName.Add(Language.listId["id5673"]);
			_BoostsName.Add(Language.listId["id5674"]);
			_BoostsName.Add(Language.listId["id5675"]);
			_BoostsName.Add(Language.listId["id5676"]);
			_BoostsName.Add(Language.listId["id5677"]);
			_BoostsName.Add(Language.listId["id5678"]);
			_BoostsName.Add(Language.listId["id5679"]);
			_BoostsName.Add(Language.listId["id5680"]);
			_BoostsName.Add(Language.listId["id5681"]);
			// Index 37 is key id8120, where ActiveBoostsDescription has id8136 and
			// BoostsDescription id6419, so the three lists follow separate key sequences.
			_BoostsName.Add(Language.listId["id8120"]);
			_BoostsName.Add(Language.listId["id8121"]);
			_BoostsName.Add(Language.listId["id8122"]);
			_BoostsName.Add(Language.listId["id8123"]);
			_BoostsName.Add(Language.listId["id8124"]);
			_BoostsName.Add(Language.listId["id8125"]);
			_BoostsName.Add(Language.listId["id8126"]);
			_BoostsName.Add(Language.listId["id8127"]);
			_BoostsName.Add(Language.listId["id8128"]);
			_BoostsName.Add(Language.listId["id8129"]);
			_BoostsName.Add(Language.listId["id8130"]);
			_BoostsName.Add(Language.listId["id8131"]);
			_BoostsName.Add(Language.listId["id8132"]);
			_BoostsName.Add(Language.listId["id8133"]);
			_BoostsName.Add(Language.listId["id8134"]);
			_BoostsName.Add(Language.listId["id8135"]);
			_BoostsName.Add(Language.listId["id12588"]);
			_BoostsName.Add(Language.listId["id12589"]);
			_BoostsName.Add(Language.listId["id12590"]);
			_BoostsName.Add(Language.listId["id12591"]);
			_BoostsName.Add(Language.listId["id12592"]);
			_BoostsName.Add(Language.listId["id12593"]);
			_BoostsName.Add(Language.listId["id12594"]);
			_BoostsName.Add(Language.listId["id12595"]);
			_BoostsName.Add(Language.listId["id12596"]);
			_BoostsName.Add(Language.listId["id12597"]);
			_BoostsName.Add(Language.listId["id12598"]);
			_BoostsName.Add(Language.listId["id12599"]);
			// Index 65, the last of 66 entries.
			_BoostsName.Add(Language.listId["id12600"]);
			return _BoostsName;
		}
	}

	/// <summary>
	/// Built on first read from only 7 lookups, keys id11384 through id11390 in order, so valid
	/// indexes run 0 to 6; any index from 7 to 65, usable with the 66-entry lists, is past the end
	/// of this one.
	/// </summary>
	public JSONArray ActiveBoostsCitySkins
	{
		get
		{
			// Returns the cached 7-entry list on every read after the first.
			if (_ActiveBoostsCitySkins != null)
			{
				return _ActiveBoostsCitySkins;
			}
			// Set before filling, like the other lists, so a lookup that throws leaves a shorter
			// list cached.
			_ActiveBoostsCitySkins = new JSONArray();
			_ActiveBoostsCitySkins.Add(Language.listId["id11384"]);
			_ActiveBoostsCitySkins.Add(Language.listId["id11385"]);
			_ActiveBoostsCitySkins.Add(Language.listId["id11386"]);
			_ActiveBoostsCitySkins.Add(Language.listId["id11387"]);
			_ActiveBoostsCitySkins.Add(Language.listId["id11388"]);
			_ActiveBoostsCitySkins.Add(Language.listId["id11389"]);
			// Index 6, the last entry.
			_ActiveBoostsCitySkins.Add(Language.listId["id11390"]);
			return _ActiveBoostsCitySkins;
		}
	}

	/// <summary>
	/// Built on first read from 66 lookups, index 0 being key id844 and index 65 key id12587.
	/// </summary>
	public JSONArray BoostsDescription
	{
		get
		{
			// Non-null after the first read, so the lookups below run once per instance.
			if (_BoostsDescription != null)
			{
				return _BoostsDescription;
			}
			// Assigned before filling, so a failed lookup leaves the partial list cached for later
			// reads.
			_BoostsDescription = new JSONArray();
			_BoostsDescription.Add(Language.listId["id844"]);
			_BoostsDescription.Add(Language.listId["id845"]);
			_BoostsDescription.Add(Language.listId["id846"]);
			_BoostsDescription.Add(Language.listId["id847"]);
			_BoostsDescription.Add(Language.listId["id848"]);
			_BoostsDescription.Add(Language.listId["id849"]);
			_BoostsDescription.Add(Language.listId["id850"]);
			_BoostsDescription.Add(Language.listId["id851"]);
			_BoostsDescription.Add(Language.listId["id852"]);
			_BoostsDescription.Add(Language.listId["id853"]);
			_BoostsDescription.Add(Language.listId["id854"]);
			_BoostsDescription.Add(Language.listId["id1923"]);
			_BoostsDescription.Add(Language.listId["id3140"]);
			_BoostsDescription.Add(Language.listId["id5634"]);
			_BoostsDescription.Add(Language.listId["id5635"]);
			_BoostsDescription.Add(Language.listId["id5636"]);
			_BoostsDescription.Add(Language.listId["id5637"]);
			_BoostsDescription.Add(Language.listId["id5638"]);
			_BoostsDescription.Add(Language.listId["id5639"]);
			_BoostsDescription.Add(Language.listId["id5640"]);
			_BoostsDescription.Add(Language.listId["id5641"]);
			_BoostsDescription.Add(Language.listId["id5642"]);
			_BoostsDescription.Add(Language.listId["id5643"]);
			_BoostsDescription.Add(Language.listId["id5644"]);
			_BoostsDescription.Add(Language.listId["id5645"]);
			_BoostsDescription.Add(Language.listId["id5646"]);
			_BoostsDescription.Add(Language.listId["id5647"]);
			_BoostsDescription.Add(Language.listId["id5648"]);
			_BoostsDescription.Add(Language.listId["id5649"]);
			_BoostsDescription.Add(Language.listId["id5650"]);
			_BoostsDescription.Add(Language.listId["id5651"]);
			_BoostsDescription.Add(Language.listId["id5652"]);
			_BoostsDescription.Add(Language.listId["id5653"]);
			_BoostsDescription.Add(Language.listId["id5654"]);
			_BoostsDescription.Add(Language.listId["id5655"]);
			_BoostsDescription.Add(Language.listId["id5656"]);
			_BoostsDescription.Add(Language.listId["id5657"]);
			_BoostsDescription.Add(Language.listId["id6419"]);
			_BoostsDescription.Add(Language.listId["id6420"]);
			_BoostsDescription.Add(Language.listId["id6421"]);
			_BoostsDescription.Add(Language.listId["id6422"]);
			_BoostsDescription.Add(Language.listId["id6423"]);
			_BoostsDescription.Add(Language.listId["id6424"]);
			_BoostsDescription.Add(Language.listId["id6425"]);
			_BoostsDescription.Add(Language.listId["id6426"]);
			_BoostsDescription.Add(Language.listId["id6427"]);
			_BoostsDescription.Add(Language.listId["id6428"]);
			_BoostsDescription.Add(Language.listId["id6429"]);
			_BoostsDescription.Add(Language.listId["id6430"]);
			_BoostsDescription.Add(Language.listId["id6431"]);
			_BoostsDescription.Add(Language.listId["id6432"]);
			_BoostsDescription.Add(Language.listId["id6433"]);
			// Index 52 is key id8119, and the next entry, index 53, is id12575.
			_BoostsDescription.Add(Language.listId["id8119"]);
			_BoostsDescription.Add(Language.listId["id12575"]);
			_BoostsDescription.Add(Language.listId["id12576"]);
			_BoostsDescription.Add(Language.listId["id12577"]);
			_BoostsDescription.Add(Language.listId["id12578"]);
			_BoostsDescription.Add(Language.listId["id12579"]);
			_BoostsDescription.Add(Language.listId["id12580"]);
			_BoostsDescription.Add(Language.listId["id12581"]);
			_BoostsDescription.Add(Language.listId["id12582"]);
			_BoostsDescription.Add(Language.listId["id12583"]);
			_BoostsDescription.Add(Language.listId["id12584"]);
			_BoostsDescription.Add(Language.listId["id12585"]);
			_BoostsDescription.Add(Language.listId["id12586"]);
			// Index 65, the last entry; keeping 66 entries keeps this list the same length as
			// BoostsName and ActiveBoostsDescription.
			_BoostsDescription.Add(Language.listId["id12587"]);
			return _BoostsDescription;
		}
	}
}
