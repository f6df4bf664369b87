using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;

/// <summary>
/// Using and buying items as the rules allow: the power an item needs, the validator's say, the gold
/// a purchase costs, and a boost's confirm.
/// </summary>
public static class ItemActions
{
	/// <summary>Whether the item is used from where it is shown: a speed-up only on a work.</summary>
	public static bool IsUsable(Item item, long key)
	{
		switch (item.Type)
		{
			case ItemType.Resource:
			case ItemType.Boost:
			case ItemType.SpellPoint:
			case ItemType.ExperiencePoint:
			case ItemType.VipPoints:
			case ItemType.Chest:
				return true;
			case ItemType.SpeedUp:
				return key != 0;
			default:
				return false;
		}
	}

	/// <summary>Uses the item; a speed-up cuts the work of the building's key.</summary>
	public static void Use(Item item, long key = 0, string queue = "build")
	{
		if (!IsUsable(item, key))
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Items_Store_Dialog.YouCantUseFromStore, null, null);
			return;
		}
		if (item.MinPower > CoreBase.Game.User.Power)
		{
			PanelData data = new PanelData();
			data.Set("power", item.MinPower);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<NotEnoughPowerPanel>(), data);
			return;
		}
		IoCSetup.Resolve<IItemActionValidator>().ValidateUse(item, allowed =>
		{
			if (!allowed)
			{
				return;
			}
			if (item.Type == ItemType.Boost)
			{
				PanelData data = new PanelData();
				data.Set("item", item);
				PanelManager.Instance.OpenPanel(IoCSetup.Resolve<ActivateBoostDialog>(), data);
			}
			else if (item.Type == ItemType.Chest)
			{
				ChestPanel.Open(item);
			}
			else
			{
				CoreBase.Server.Item.Use(item.Id, key, queue);
			}
		});
	}

	/// <summary>Buys one of the item; a price above the gold opens the not-enough-money dialog and buys nothing.</summary>
	public static void Buy(Item item, bool andUse = false)
	{
		ParameterHandler<bool> buy = allowed =>
		{
			if (!allowed)
			{
				return;
			}
			long gold;
			CoreBase.Game.User.CurrentCity.Resources.TryGetValue("gold", out gold);
			if (gold < item.RealMoney)
			{
				PanelManager.Instance.OpenPanel(IoCSetup.Resolve<NotEnoughMoneyDialog>());
			}
			else if (CoreBase.Server.Item.Buy(item.Id) && andUse)
			{
				Use(item);
			}
		};
		IItemActionValidator validator = IoCSetup.Resolve<IItemActionValidator>();
		if (andUse)
		{
			validator.ValidateBuyAndUse(item, buy);
		}
		else
		{
			validator.ValidateBuy(item, buy);
		}
	}
}
