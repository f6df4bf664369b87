/*
 * Builds two lists of strings from Language.listId, Message and Title. Each list is filled on its
 * first read, cached in its own field and returned as the same instance afterwards. Both lists
 * have 35 entries, so any index from 0 to 34 is valid in either list as long as no caller changes
 * its length. The getters are independent: either can be read first, and neither fills the other.
 */
using SimpleJson;

public class XTypes_Of_System_Messages
{
	/// <summary>
	/// Cache for Message. It is null until that getter first runs and is never reset here.
	/// </summary>
	private JSONArray _Message;
	/// <summary>
	/// Cache for Title, handled the same way as _Message but filled only by the Title getter.
	/// </summary>
	private JSONArray _Title;
	/// <summary>
	/// The returned array is shared, so a caller's edits persist for every later reader of this
	/// object.
	/// </summary>
	public JSONArray Message
	{
		get
		{
			if (this._Message != null)
				return this._Message;
			// Index order follows the order of the Add calls, not the key values. Indices 0–10
			// hold id1290–id1300, index 13 holds id3458, and index 14 drops back to id1692.
			this._Message = new JSONArray();
			this._Message.Add(Language.listId["id1290"]);
			this._Message.Add(Language.listId["id1291"]);
			this._Message.Add(Language.listId["id1292"]);
			this._Message.Add(Language.listId["id1293"]);
			this._Message.Add(Language.listId["id1294"]);
			this._Message.Add(Language.listId["id1295"]);
			this._Message.Add(Language.listId["id1296"]);
			this._Message.Add(Language.listId["id1297"]);
			this._Message.Add(Language.listId["id1298"]);
			this._Message.Add(Language.listId["id1299"]);
			this._Message.Add(Language.listId["id1300"]);
			this._Message.Add(Language.listId["id2398"]);
			this._Message.Add(Language.listId["id2399"]);
			this._Message.Add(Language.listId["id3458"]);
			this._Message.Add(Language.listId["id1692"]);
			this._Message.Add(Language.listId["id1693"]);
			this._Message.Add(Language.listId["id1694"]);
			this._Message.Add(Language.listId["id1695"]);
			this._Message.Add(Language.listId["id5808"]);
			this._Message.Add(Language.listId["id5809"]);
			this._Message.Add(Language.listId["id6007"]);
			this._Message.Add(Language.listId["id6008"]);
			this._Message.Add(Language.listId["id6418"]);
			this._Message.Add(Language.listId["id6434"]);
			this._Message.Add(Language.listId["id6435"]);
			this._Message.Add(Language.listId["id6436"]);
			this._Message.Add(Language.listId["id6437"]);
			this._Message.Add(Language.listId["id6438"]);
			this._Message.Add(Language.listId["id8168"]);
			// From index 29 onward the keys jump to id11492 and beyond, ending with id12560 at
			// index 34.
			this._Message.Add(Language.listId["id11492"]);
			this._Message.Add(Language.listId["id11493"]);
			this._Message.Add(Language.listId["id11507"]);
			this._Message.Add(Language.listId["id11509"]);
			this._Message.Add(Language.listId["id11752"]);
			this._Message.Add(Language.listId["id12560"]);
			return this._Message;
		}
	}

	/// <summary>
	/// Filled the same way as Message and also holds 35 entries. The cached instance is shared with
	/// all callers.
	/// </summary>
	public JSONArray Title
	{
		get
		{
			if (this._Title != null)
				return this._Title;
			// Each index here lines up with the same index in Message. For example, index 0 is
			// id1279 here and id1290 there, index 13 is id3457 here and id3458 there, and index 34
			// is id12561 here and id12560 there.
			this._Title = new JSONArray();
			this._Title.Add(Language.listId["id1279"]);
			this._Title.Add(Language.listId["id1280"]);
			this._Title.Add(Language.listId["id1281"]);
			this._Title.Add(Language.listId["id1282"]);
			this._Title.Add(Language.listId["id1283"]);
			this._Title.Add(Language.listId["id1284"]);
			this._Title.Add(Language.listId["id1285"]);
			this._Title.Add(Language.listId["id1286"]);
			this._Title.Add(Language.listId["id1287"]);
			this._Title.Add(Language.listId["id1288"]);
			this._Title.Add(Language.listId["id1289"]);
			this._Title.Add(Language.listId["id2396"]);
			this._Title.Add(Language.listId["id2397"]);
			this._Title.Add(Language.listId["id3457"]);
			this._Title.Add(Language.listId["id1688"]);
			this._Title.Add(Language.listId["id1689"]);
			this._Title.Add(Language.listId["id1690"]);
			this._Title.Add(Language.listId["id1691"]);
			this._Title.Add(Language.listId["id5810"]);
			this._Title.Add(Language.listId["id5811"]);
			this._Title.Add(Language.listId["id6009"]);
			this._Title.Add(Language.listId["id6010"]);
			this._Title.Add(Language.listId["id6439"]);
			this._Title.Add(Language.listId["id6440"]);
			this._Title.Add(Language.listId["id6441"]);
			this._Title.Add(Language.listId["id6442"]);
			this._Title.Add(Language.listId["id6443"]);
			this._Title.Add(Language.listId["id6444"]);
			this._Title.Add(Language.listId["id8169"]);
			this._Title.Add(Language.listId["id11494"]);
			this._Title.Add(Language.listId["id11495"]);
			this._Title.Add(Language.listId["id11508"]);
			this._Title.Add(Language.listId["id11510"]);
			// Index 33 reads id11751, one below Message's id11752 at the same index, even though
			// the other late pairs put Title's key higher.
			this._Title.Add(Language.listId["id11751"]);
			this._Title.Add(Language.listId["id12561"]);
			return this._Title;
		}
	}
}
