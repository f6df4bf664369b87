using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;

/// <summary>What an item gives: a row for its resources, boost, seconds cut or points.</summary>
public class ShopItemBonusBlock : DynamicControl
{
	public ShopItemBonusBlock()
		: base("ShopItemBonusBlock")
	{
		RequireContextBinding = false;
	}

	/// <summary>The item shown; set before the block is added.</summary>
	public Item Item { get; set; }

	protected override void CreateControls()
	{
		AddSeparator();
		switch (Item.Type)
		{
			case ItemType.Resource:
				AddChild(new BonusBlockItem(Item.Resource, Item.Value));
				break;
			case ItemType.Boost:
				AddChild(new BonusBlockItem(Language.Boosts.BoostsName[(int)Item.BoostType], Item.Value, "%"));
				break;
			case ItemType.SpeedUp:
				AddChild(new BonusBlockItem(Language.Common.SpeedUp, Item.Value));
				break;
		}
	}

	protected virtual void AddSeparator()
	{
	}
}
