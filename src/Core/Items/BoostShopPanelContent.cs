/*
 * Lists every dictionary item of type Boost as a buyable row, created by a resolved helper that
 * also adds the borders.
 */
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;

/// <summary>The boost items of the shop, to buy and use.</summary>
public class BoostShopPanelContent : DynamicControl
{
	public BoostShopPanelContent(string prefabName = "BoostShopPanelContent")
		: base(prefabName)
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		IBoostShopPanelContentHelper helper = IoCSetup.Resolve<IBoostShopPanelContentHelper>();
		helper.AddTopBorder(this);
		Scroll scroll = AddChild<Scroll>();
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			if (item.Type == ItemType.Boost)
			{
				BuyableItem buyable = helper.CreateBuyableItem(item);
				// Item is set after the helper creates the row and before the row joins the
				// scroll.
				buyable.Item = item;
				scroll.AddChild(buyable);
			}
		}
		helper.AddBottomBorder(this);
	}
}
