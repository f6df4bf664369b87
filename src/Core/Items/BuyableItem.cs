/*
 * A GameItem row with a price and two buy actions that pass its Item to ItemActions.Buy, the
 * second also asking to use it.
 */
using EZData;

/// <summary>An item for sale: its price in gold; buying it follows the rules.</summary>
public class BuyableItem : GameItem
{
	private readonly Property<string> _privatePriceProperty = new Property<string>();

	public BuyableItem(string prefabName = "BuyableItem")
		: base(prefabName)
	{
	}

	public Property<string> PriceProperty
	{
		get { return _privatePriceProperty; }
	}

	public string Price
	{
		get { return PriceProperty.GetValue(); }
		set { PriceProperty.SetValue(value); }
	}

	public void Buy()
	{
		ItemActions.Buy(Item);
	}

	public void BuyAndUse()
	{
		ItemActions.Buy(Item, true);
	}

	protected override void CreateControls()
	{
		// Price is set before the base creation runs and shows the item's RealMoney.
		Price = Helper.FormatNumberWithSeparator(Item.RealMoney);
		base.CreateControls();
	}
}
