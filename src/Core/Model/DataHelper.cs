using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>Looks up the model: the dictionary's entries and what the user owns.</summary>
public static class DataHelper
{
	/// <summary>The dictionary's first item of the type, or null.</summary>
	public static Item GetItemInfo(ItemType type)
	{
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			if (item.Type == type)
			{
				return item;
			}
		}
		return null;
	}

	/// <summary>The seconds of game time the building's work up to the level takes; 0 where the dictionary has no such level.</summary>
	public static int GetUpgradeTime(Building building, int level)
	{
		Level found;
		return building.Levels.TryGetValue(level, out found) ? found.Time : 0;
	}

	/// <summary>The highest VIP level there is.</summary>
	public static int GetMaxVipLevel()
	{
		int max = 0;
		foreach (int level in CoreBase.Game.Dictionary.VipLevels.Keys)
		{
			max = System.Math.Max(max, level);
		}
		return max;
	}

	/// <summary>Whether the current city's hero can take more spell power.</summary>
	public static bool IsEnableBuySpellPower()
	{
		return CoreBase.Game.User.CurrentCity.Hero.SpellPower < CoreBase.Game.Dictionary.MaxSpellPower;
	}

	/// <summary>The user's items of the type, or null when the user has none.</summary>
	public static ItemData GetUserItem(ItemType type)
	{
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			long count;
			if (item.Type == type && CoreBase.Game.User.Items.TryGetValue(item.Id, out count) && count > 0)
			{
				return new ItemData { Id = item.Id, Count = (int)count };
			}
		}
		return null;
	}
}
