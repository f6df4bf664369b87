/*
 * Provides the localized strings for the jewellery dialog, which deals with combining, inlaying
 * and storing gems and runes. Most members are plain getters that look up one key in
 * Language.listId on each read. StoneName and StoneClassType work differently. On first access
 * each builds a JSONArray from a run of consecutive keys and keeps it in a private field. Later
 * reads get back that same array, and callers pick entries by position.
 */
using SimpleJson;

public class XJewellery_Dialog
{
	/// <summary>
	/// Cache for StoneName. It is null until the first read, then holds the built array.
	/// </summary>
	private JSONArray _StoneName;
	/// <summary>
	/// Cache for StoneClassType. It is filled on first read in the same way.
	/// </summary>
	private JSONArray _StoneClassType;

	public string Jewellis { get { return Language.listId["id11920"]; } }
	public string GemOrRune { get { return Language.listId["id11990"]; } }
	public string YouCannotImproveLegendaryGemsOrRunes { get { return Language.listId["id11987"]; } }
	public string NotAvailable { get { return Language.listId["id8197"]; } }
	public string Empty { get { return Language.listId["id8196"]; } }
	public string PlayerHas { get { return Language.listId["id8192"]; } }
	public string YouHaveForJewelly { get { return Language.listId["id8292"]; } }
	public string YouDontHaveAnyGems { get { return Language.listId["id8260"]; } }
	public string YouCanGetStoneText1 { get { return Language.listId["id8183"]; } }
	public string YouCanGetStoneText2 { get { return Language.listId["id8184"]; } }
	public string YouCanGetStoneText3 { get { return Language.listId["id8185"]; } }
	public string StoneInfoCaption { get { return Language.listId["id8182"]; } }
	public string EquipmentBonus { get { return Language.listId["id8200"]; } }
	public string StoneInfoBonusStone { get { return Language.listId["id8186"]; } }
	public string AttackInvadersOnWorldMap { get { return Language.listId["id8301"]; } }
	public string ForGetStoneYouMustHaveLevelBuilding { get { return Language.listId["id8180"]; } }
	public string MaxStoneClass { get { return Language.listId["id8195"]; } }
	public string MaxStoneClassInlay { get { return Language.listId["id8213"]; } }
	public string StoneForUpgrade { get { return Language.listId["id8174"]; } }
	public string NotEnoughStoneForUpgrade { get { return Language.listId["id8177"]; } }
	public string CannotUpgradeStoneMaxLevel { get { return Language.listId["id8176"]; } }
	public string CombineStoneForUpgradeClass { get { return Language.listId["id8173"]; } }
	public string ResultStoneCombine { get { return Language.listId["id8175"]; } }

	/// <summary>
	/// Indices 0 to 18 come from keys id8263 to id8281, and indices 19 to 200 come from id10871 to
	/// id11052, giving 201 entries. For example, index 19 holds the text of id10871. Because the
	/// array is built once, later changes to Language.listId do not show up here.
	/// </summary>
	public JSONArray StoneName
	{
		get
		{
			if (_StoneName != null)
			{
				return _StoneName;
			}
			_StoneName = new JSONArray();
			// Both loops include their upper bound. Running them in this order fixes the positions
			// callers depend on.
			for (int id = 8263; id <= 8281; id++)
			{
				// The key is built by concatenation, so id 8263 gives "id8263".
				_StoneName.Add(Language.listId["id" + id]);
			}
			for (int id = 10871; id <= 11052; id++)
			{
				_StoneName.Add(Language.listId["id" + id]);
			}
			return _StoneName;
		}
	}

	/// <summary>
	/// Holds seven entries from keys id11345 through id11351, with index 0 being id11345 and index
	/// 6 being id11351. It is built on first read and reused after that.
	/// </summary>
	public JSONArray StoneClassType
	{
		get
		{
			if (_StoneClassType != null)
			{
				return _StoneClassType;
			}
			_StoneClassType = new JSONArray();
			for (int id = 11345; id <= 11351; id++)
			{
				_StoneClassType.Add(Language.listId["id" + id]);
			}
			// Every caller receives this same instance, so anything added to it stays for later
			// reads.
			return _StoneClassType;
		}
	}

	public string AmountStoneSlot { get { return Language.listId["id8194"]; } }
	/// <summary>
	/// The _Question variant below reads id11989, a different key from this one (id11988).
	/// </summary>
	public string IfYouInterruptProcessFusingGemsRunesYouLostSilver { get { return Language.listId["id11988"]; } }
	public string ProcessCombineGems { get { return Language.listId["id8187"]; } }
	public string StoneInlaySpeed { get { return Language.listId["id8215"]; } }
	public string Class { get { return Language.listId["id11991"]; } }
	public string TabInlay_Text { get { return Language.listId["id8191"]; } }
	public string JewelleryTab_Info { get { return Language.listId["id8212"]; } }
	public string IfYouInterruptProcessFusingGemsRunesYouLostSilver_Question { get { return Language.listId["id11989"]; } }
	public string RemoveGem { get { return Language.listId["id8288"]; } }
	public string CrushGem { get { return Language.listId["id8289"]; } }
	public string AllowsClearSlotFree { get { return Language.listId["id8290"]; } }
	public string ClassDiamondKnifeLowerThanGemClass { get { return Language.listId["id8293"]; } }
	public string TabName_Combine { get { return Language.listId["id8172"]; } }
	public string TabName_Inlay { get { return Language.listId["id8190"]; } }
	public string TabName_Cache { get { return Language.listId["id8259"]; } }
	public string BtnInsert { get { return Language.listId["id8198"]; } }
	public string BtnRemove { get { return Language.listId["id8199"]; } }
	public string Dismantle { get { return Language.listId["id12603"]; } }
	public string RuneInlay { get { return Language.listId["id8214"]; } }
	public string DismantleEquipment { get { return Language.listId["id8202"]; } }
	public string GetStones { get { return Language.listId["id8201"]; } }
}
