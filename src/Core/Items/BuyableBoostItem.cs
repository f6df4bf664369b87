/// <summary>A boost item for sale.</summary>
public class BuyableBoostItem : BuyableItem
{
	public BuyableBoostItem()
		: base("BuyableBoostItem")
	{
	}
}
