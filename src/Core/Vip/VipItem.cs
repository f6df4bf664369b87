using Braredex.Vikings.Server.API.Dictionary;

/// <summary>An item of the VIP account: VIP points or an inventory slot, to buy and use.</summary>
public class VipItem : BuyableItem
{
	public VipItem(ItemType itemType = ItemType.ExpansionSlot, int itemId = 0)
		: base("VipItem")
	{
		Item = itemId != 0 ? CoreBase.Game.Dictionary.Items[itemId] : DataHelper.GetItemInfo(itemType);
	}
}
