using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>
/// The jewelry's rules: the stones held, an armor's slots, inlaying a stone, combining four stones of a
/// class into one of the next and taking a stone out with an extraction item; each refusal shows its message.
/// </summary>
public static class JewelryActions
{
	/// <summary>How many stones of one class a combination takes.</summary>
	public const int CombineCount = 4;

	public static string StoneName(int jewelId)
	{
		return Language.Jewellery_Dialog.StoneName[jewelId];
	}

	/// <summary>The stone's name and class, in the class's colour.</summary>
	public static string Describe(int jewelId, MaterialClassType classType)
	{
		return CraftActions.ClassColor(classType) + StoneName(jewelId) + " (" + CraftActions.ClassName(classType) + ")[-]";
	}

	/// <summary>What the stone adds in the class, as shown.</summary>
	public static string Bonus(int jewelId, MaterialClassType classType)
	{
		Jewel jewel = CoreBase.Game.Dictionary.Jewels[jewelId];
		JewelLevel level;
		return jewel.JewelLevels.TryGetValue((int)classType, out level) ? CraftActions.Bonus(jewel.Bonus, level.Value) : "";
	}

	/// <summary>The characteristics the stones inlaid in the armor add.</summary>
	public static List<KeyValuePair<HeroSkillsType, float>> Bonuses(ArmorData armor)
	{
		List<KeyValuePair<HeroSkillsType, float>> bonuses = new List<KeyValuePair<HeroSkillsType, float>>();
		foreach (JewelData stone in armor.Jewels.Values)
		{
			Jewel jewel = CoreBase.Game.Dictionary.Jewels[stone.Id];
			JewelLevel level;
			if (jewel.JewelLevels.TryGetValue((int)stone.ClassType, out level))
			{
				bonuses.Add(new KeyValuePair<HeroSkillsType, float>(jewel.Bonus, level.Value));
			}
		}
		return bonuses;
	}

	/// <summary>How many slots for stones the armor has.</summary>
	public static int SlotCount(ArmorData armor)
	{
		return CoreBase.Game.Dictionary.Armors[armor.Id].JewelSlots.Count;
	}

	/// <summary>Whether the slot is open: an armor opens a slot for each class it has, from the plainest.</summary>
	public static bool IsOpen(ArmorData armor, int slot)
	{
		return slot < SlotCount(armor) && slot < (int)armor.ClassType;
	}

	/// <summary>The highest class of stone the slot takes.</summary>
	public static MaterialClassType SlotClass(ArmorData armor, int slot)
	{
		return CoreBase.Game.Dictionary.Armors[armor.Id].JewelSlots[slot];
	}

	/// <summary>What the slot shows: its stone and what it adds, empty, or not open.</summary>
	public static string SlotText(ArmorData armor, int slot)
	{
		JewelData stone;
		if (armor.Jewels.TryGetValue(slot, out stone))
		{
			return Describe(stone.Id, stone.ClassType) + " " + Bonus(stone.Id, stone.ClassType);
		}
		return IsOpen(armor, slot) ? Language.Jewellery_Dialog.Empty : Language.Jewellery_Dialog.NotAvailable;
	}

	/// <summary>
	/// Inlays the stone in the armor's slot: refused in a closed or filled slot, or without the stone; a
	/// stone above the slot's class shows the slot's class instead.
	/// </summary>
	public static void Inlay(ArmorData armor, int slot, int jewelId, MaterialClassType classType)
	{
		if (!IsOpen(armor, slot) || armor.Jewels.ContainsKey(slot))
		{
			HeroActions.Refuse(Language.Jewellery_Dialog.NotAvailable);
		}
		else if (classType > SlotClass(armor, slot))
		{
			PanelData data = new PanelData { ArmorData = armor };
			data.Set("slot", slot);
			data.Set("slotClass", SlotClass(armor, slot));
			JewelryInformationDialog.Open(JewelryInformationDialog.JewelryInformationState.InsertError, new JewelData { Id = jewelId, ClassType = classType }, data);
		}
		else if (CoreBase.Game.CraftManager.JewelCount(jewelId, classType) < 1)
		{
			HeroActions.Refuse(Language.Jewellery_Dialog.YouDontHaveAnyGems);
		}
		else if (CoreBase.Server.Jewelry.Inlay(armor.Key, slot, jewelId, classType))
		{
			PanelManager.Instance.Close(PanelManager.Instance.GetPanel<InsertJewelPanel>());
		}
	}

	/// <summary>
	/// Starts combining four stones of the kind and class into one of the next class: refused while one
	/// runs, with fewer stones, or at the last class.
	/// </summary>
	public static bool Combine(int jewelId, MaterialClassType classType)
	{
		MaterialClassType? next = CraftActions.Next(classType);
		if (CoreBase.Game.User.JewelCraftQueue.Count > 0)
		{
			HeroActions.Refuse(Language.Jewellery_Dialog.ProcessCombineGems);
		}
		else if (CoreBase.Game.CraftManager.JewelCount(jewelId, classType) < CombineCount)
		{
			HeroActions.Refuse(Language.Jewellery_Dialog.NotEnoughStoneForUpgrade);
		}
		else if (next == null || !CoreBase.Game.Dictionary.Jewels[jewelId].JewelLevels.ContainsKey((int)next.Value))
		{
			HeroActions.Refuse(Language.Jewellery_Dialog.CannotUpgradeStoneMaxLevel);
		}
		else
		{
			return CoreBase.Server.Jewelry.Combine(CoreBase.Game.User.CurrentCity.Id, jewelId, classType);
		}
		return false;
	}

	/// <summary>The extraction items of the dictionary, from the plainest class up.</summary>
	public static List<Item> Extractors()
	{
		List<Item> items = new List<Item>();
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			if (item.Type == ItemType.JewelExtraction)
			{
				items.Add(item);
			}
		}
		items.Sort((a, b) => a.ClassType.CompareTo(b.ClassType));
		return items;
	}

	/// <summary>
	/// Takes the stone out of the armor's slot with the plainest extraction item held that takes its class;
	/// without one, the shop of those items opens.
	/// </summary>
	public static void Extract(ArmorData armor, int slot)
	{
		JewelData stone = armor.Jewels[slot];
		Item knife = Extractors().Find(i => i.ClassType >= stone.ClassType && CoreBase.Game.User.Items.ContainsKey(i.Id));
		if (knife == null && PanelManager.Instance.GetPanel<BuyJewerlyExtractionItemPanel>() == null)
		{
			PanelData data = new PanelData { ArmorData = armor };
			data.Set("slot", slot);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<BuyJewerlyExtractionItemPanel>(), data);
		}
		else if (knife == null)
		{
			HeroActions.Refuse(Language.Jewellery_Dialog.ClassDiamondKnifeLowerThanGemClass);
		}
		else if (CoreBase.Server.Jewelry.Extract(armor.Key, slot, knife.Id))
		{
			PanelManager.Instance.Close(PanelManager.Instance.GetPanel<BuyJewerlyExtractionItemPanel>());
			PanelManager.Instance.Close(PanelManager.Instance.GetPanel<JewelryInformationDialog>());
		}
	}

	/// <summary>Lays the tiles out under the parent in lines of the count; the first hook opens each line, the second stands between tiles.</summary>
	public static void Lay(DynamicControl parent, List<DynamicControl> tiles, int perLine, Action<HorizontalLayout> first, Action<HorizontalLayout> between)
	{
		HorizontalLayout line = null;
		for (int i = 0; i < tiles.Count; i++)
		{
			if (i % Math.Max(1, perLine) == 0)
			{
				line = (HorizontalLayout)parent.AddChild(new HorizontalLayout(HorizontalAnchor.Left, "LayoutControl"));
				first(line);
			}
			else
			{
				between(line);
			}
			line.AddChild(tiles[i]);
		}
	}

	/// <summary>The tiles of the stones held, each kind in each class: those of one kind, or all for 0.</summary>
	public static List<DynamicControl> HeldTiles(int jewelId = 0)
	{
		List<DynamicControl> tiles = new List<DynamicControl>();
		foreach (JewelData held in CoreBase.Game.User.Jewels)
		{
			if (jewelId == 0 || held.Id == jewelId)
			{
				tiles.Add(IoCSetup.Resolve<JewelryElementContent>(held.ClassType, held.Id, StoneName(held.Id), held.Count));
			}
		}
		return tiles;
	}
}
