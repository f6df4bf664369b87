/// <summary>
/// Shop labels. Power and VipPoints here use keys id224 and id223, not the Power key that
/// XStronghold_Dialog uses, so the two must not be merged.
/// </summary>
public class XBank_Dialog
{
	public string ShowAllItems => (string)Language.listId["id5805"];

	public string MoreInfoOnItemBonuses => (string)Language.listId["id11383"];

	public string Power => (string)Language.listId["id224"];

	public string Remained => (string)Language.listId["id3451"];

	public string ThisOfferOnlyConsistsOfGold => (string)Language.listId["id8161"];

	public string BestOfferForWiseJarl => (string)Language.listId["id3452"];

	public string Connected_Win_Name_LucrativeOffer => (string)Language.listId["id5864"];

	public string VipPoints => (string)Language.listId["id223"];

	/// <summary>
	/// Names ending in N belong to texts that probably have a value filled in by the caller; this
	/// class only hands back the raw text.
	/// </summary>
	public string ForYouOnlyJarlN => (string)Language.listId["id5868"];

	public string BonusGold => (string)Language.listId["id7837"];

	public string SpecialOffer => (string)Language.listId["id3450"];

	public string Win_Name => (string)Language.listId["id3449"];

	public string OfferListCanRefreshOver => (string)Language.listId["id8085"];

	public string OldPrice => (string)Language.listId["id3456"];

	public string RefreshListForNewOffers => (string)Language.listId["id8084"];

	public string ForFree => (string)Language.listId["id3461"];

	public string SpecialBonus => (string)Language.listId["id5804"];

	public string Connected_Win_Name_Items => (string)Language.listId["id3455"];
}
