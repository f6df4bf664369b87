using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;

/// <summary>The resource packs of the shop, to buy and use.</summary>
public class ResourcesShopPanel : DialogControl
{
	public ResourcesShopPanel()
		: base("ResourcesShopPanel")
	{
	}

	/// <summary>Adds a shop item for each resource pack, or for the packs of the resource given.</summary>
	public static void AddPacks(DynamicControl control, string resource = null)
	{
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			if (item.Type == ItemType.Resource && (resource == null || item.Resource == resource))
			{
				ShopItem shopItem = IoCSetup.Resolve<ShopItem>();
				shopItem.Item = item;
				control.AddChild(shopItem);
			}
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Items_Store_Dialog.Tab_Resource;
		TopSpacing();
		DynamicControl background = AddChild<BackgroundControl>();
		BackgroundTopSpacing(background);
		AddPacks(background.AddChild<Scroll>());
		AddAfterScrollSpacing(background);
	}

	protected virtual void TopSpacing()
	{
	}

	protected virtual void BackgroundTopSpacing(DynamicControl control)
	{
	}

	protected virtual void AddAfterScrollSpacing(DynamicControl background)
	{
	}
}
