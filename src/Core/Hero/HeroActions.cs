using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>
/// The hero's figures and actions as the rules give them: its characteristics, putting on and taking
/// off armors, learning skills, and what a rename or a new look costs; each refusal shows its message.
/// </summary>
public static class HeroActions
{
	public const int SlotCount = 5;

	/// <summary>The caption of the armor slot: helmet, armor, weapon, gloves, boots.</summary>
	public static string SlotName(int slot)
	{
		switch (slot)
		{
			case 0:
				return Language.Forge_Dialog.SubTab_Helmets;
			case 1:
				return Language.Forge_Dialog.SubTab_Armors;
			case 2:
				return Language.Forge_Dialog.SubTab_Weapon;
			case 3:
				return Language.Forge_Dialog.SubTab_Gloves;
			default:
				return Language.Forge_Dialog.SubTab_Boots;
		}
	}

	/// <summary>The category a characteristic is shown in: 0 economic, 2 military.</summary>
	public static int Category(HeroSkillsType type)
	{
		return type <= HeroSkillsType.HeroesXPBonus ? 0 : 2;
	}

	/// <summary>The hero's characteristics: what its level, the armors it wears (raised by their class, with their stones) and its skills add up to.</summary>
	public static SortedDictionary<HeroSkillsType, float> Characteristics(HeroData hero)
	{
		SortedDictionary<HeroSkillsType, float> sum = new SortedDictionary<HeroSkillsType, float>();
		HeroLevel level;
		if (CoreBase.Game.Dictionary.HeroLevels.TryGetValue(hero.Level, out level))
		{
			foreach (KeyValuePair<HeroSkillsType, float> bonus in level.Bonuses)
			{
				Add(sum, bonus.Key, bonus.Value);
			}
		}
		foreach (ArmorData armor in CoreBase.Game.User.Armors)
		{
			if (armor.Equipped)
			{
				float rate = CraftActions.BoostRate(armor);
				foreach (KeyValuePair<HeroSkillsType, float> bonus in CoreBase.Game.Dictionary.Armors[armor.Id].Bonuses)
				{
					Add(sum, bonus.Key, bonus.Value * rate);
				}
				foreach (KeyValuePair<HeroSkillsType, float> bonus in JewelryActions.Bonuses(armor))
				{
					Add(sum, bonus.Key, bonus.Value);
				}
			}
		}
		foreach (KeyValuePair<int, int> skill in hero.Skills)
		{
			HeroSkill info = CoreBase.Game.Dictionary.HeroSkills[skill.Key];
			Add(sum, info.Type, info.Value * skill.Value);
		}
		return sum;
	}

	/// <summary>Puts the armor on, in the place of the one its slot holds: not while the hero marches, nor below the armor's hero level.</summary>
	public static void Equip(ArmorData armor)
	{
		HeroData hero = CoreBase.Game.User.CurrentCity.Hero;
		int minLevel = CoreBase.Game.Dictionary.Armors[armor.Id].MinHeroLevel;
		if (hero.HeroBusy())
		{
			Refuse(Language.Message.ImpossiblePutThingOnWhileHeroOnMarch);
		}
		else if (hero.Level < minLevel)
		{
			Refuse(Language.Forge_Dialog.HeroLevel + " " + minLevel);
		}
		else
		{
			CoreBase.Server.Hero.Equip(armor.Key);
		}
	}

	public static void TakeOff(ArmorData armor)
	{
		if (CoreBase.Game.User.CurrentCity.Hero.HeroBusy())
		{
			Refuse(Language.Message.ImpossibleRemoveItemOnWhileHeroOnMarch);
		}
		else
		{
			CoreBase.Server.Hero.TakeOff(armor.Key);
		}
	}

	/// <summary>Learns the skill's next level for a point: refused before its parent is learned, at its last level, or with no point of its kind left.</summary>
	public static void Learn(HeroSkill skill)
	{
		HeroData hero = CoreBase.Game.User.CurrentCity.Hero;
		int level;
		hero.Skills.TryGetValue(skill.Id, out level);
		if (skill.ParentId != 0 && !hero.Skills.ContainsKey(skill.ParentId))
		{
			Refuse(Language.Buildings_Store_Dialog.RequirementNotComplete);
		}
		else if (level >= skill.MaxLevel)
		{
			Refuse(Language.Common.Maximum);
		}
		else if ((skill.IsMonster ? hero.MonsterPoints : hero.SkillPoints) <= 0)
		{
			Refuse(Language.Message.NecessaryPointAmountPurchasedItem);
		}
		else
		{
			CoreBase.Server.Hero.LearnSkill(skill.Id);
		}
	}

	/// <summary>Whether the user has an item of the type, or else its price in gold; when not, says so.</summary>
	public static bool CanPay(ItemType type)
	{
		Item item = DataHelper.GetItemInfo(type);
		long gold;
		CoreBase.Game.User.CurrentCity.Resources.TryGetValue("gold", out gold);
		if (DataHelper.GetUserItem(type) != null || item == null || gold >= item.RealMoney)
		{
			return true;
		}
		Refuse(Language.Message.ImpossibleToPerformActionNotEnoughGoldGoToBankToBuyGold);
		return false;
	}

	public static void Refuse(string text)
	{
		PanelManager.OpenAlertDialog(Language.Message.Attention, text, null, null);
	}

	private static void Add(SortedDictionary<HeroSkillsType, float> sum, HeroSkillsType type, float value)
	{
		float was;
		sum.TryGetValue(type, out was);
		sum[type] = was + value;
	}
}
