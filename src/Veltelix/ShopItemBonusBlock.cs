namespace Veltelix
{
	public class ShopItemBonusBlock : global::ShopItemBonusBlock
	{
		protected override void AddSeparator()
		{
			AddChild(new DynamicControl("ItemShop/ShopItemLineSeparator"));
		}
	}
}
