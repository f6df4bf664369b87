/// <summary>
/// Exposes eighteen display strings, each read by a fixed key from Language.listId on every access
/// with nothing cached, so a read follows the table's current contents and the class needs no call
/// order. Power uses a different key from XStronghold_Dialog.Power, so same-named properties in
/// different classes can return different text.
/// </summary>
public class XBank_Dialog
{
	public string ShowAllItems => Language.listId["id5805"];

	public string MoreInfoOnItemBonuses => Language.listId["id11383"];

	public string Power => Language.listId["id224"];

	public string Remained => Language.listId["id3451"];

	public string ThisOfferOnlyConsistsOfGold => Language.listId["id8161"];

	public string BestOfferForWiseJarl => Language.listId["id3452"];

	public string Connected_Win_Name_LucrativeOffer => Language.listId["id5864"];

	public string VipPoints => Language.listId["id223"];

	public string ForYouOnlyJarlN => Language.listId["id5868"];

	public string BonusGold => Language.listId["id7837"];

	public string SpecialOffer => Language.listId["id3450"];

	public string Win_Name => Language.listId["id3449"];

	public string OfferListCanRefreshOver => Language.listId["id8085"];

	public string OldPrice => Language.listId["id3456"];

	public string RefreshListForNewOffers => Language.listId["id8084"];

	public string ForFree => Language.listId["id3461"];

	public string SpecialBonus => Language.listId["id5804"];

	public string Connected_Win_Name_Items => Language.listId["id3455"];
}
