/// <summary>The skin's borders of the boost shop, and the control it sells an item with.</summary>
public interface IBoostShopPanelContentHelper
{
	void AddTopBorder(DynamicControl layout);

	void AddBottomBorder(DynamicControl layout);

	BuyableItem CreateBuyableItem(DictionaryInfo.Item itemData);
}
