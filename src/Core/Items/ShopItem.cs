/// <summary>An item of the shop, its buttons placed as its use button shows.</summary>
public class ShopItem : BuyableItem
{
	public ShopItem(string prefabName = "ShopItem")
		: base(prefabName)
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UpdateButtonsPosition();
	}

	/// <summary>Places the buy button and the price, as the use button shows or not.</summary>
	protected virtual void UpdateButtonsPosition()
	{
	}
}
