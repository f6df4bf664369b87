using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>
/// The forge's rules: the armors it makes by kind, the materials held and chosen for a recipe's slots,
/// the chance of each class, crafting and improving; each refusal shows its message.
/// </summary>
public static class CraftActions
{
	public const int SlotCount = 4;

	/// <summary>The classes from the plainest up.</summary>
	public static readonly MaterialClassType[] Classes =
	{
		MaterialClassType.Simple,
		MaterialClassType.Usual,
		MaterialClassType.Unusual,
		MaterialClassType.Magic,
		MaterialClassType.Epic,
		MaterialClassType.Legendary
	};

	/// <summary>The caption of the class: the forge's material types 1 to 6.</summary>
	public static string ClassName(MaterialClassType classType)
	{
		return Language.Forge_Dialog.Material_Types[Array.IndexOf(Classes, classType) + 1];
	}

	/// <summary>The colour tag of the class.</summary>
	public static string ClassColor(MaterialClassType classType)
	{
		IColorsHelper colors = IoCSetup.Resolve<IColorsHelper>();
		switch (classType)
		{
			case MaterialClassType.Legendary:
				return colors.GetLegendaryColor();
			case MaterialClassType.Epic:
				return colors.GetEpicColor();
			case MaterialClassType.Magic:
				return colors.GetMagicColor();
			case MaterialClassType.Unusual:
				return colors.GetUnusualColor();
			case MaterialClassType.Usual:
				return colors.GetUsualColor();
			default:
				return colors.GetSimpleColor();
		}
	}

	/// <summary>The class after this one, or null at the last.</summary>
	public static MaterialClassType? Next(MaterialClassType classType)
	{
		int index = Array.IndexOf(Classes, classType) + 1;
		return index < Classes.Length ? Classes[index] : (MaterialClassType?)null;
	}

	/// <summary>A characteristic an armor adds, as shown: its caption and percent.</summary>
	public static string Bonus(HeroSkillsType type, float value)
	{
		return LanguageHelper.GetHeroBonusTranslation(type) + " +" + Helper.FormatNumberWithSeparator(value, Math.Abs(value - Math.Round(value)) < 0.05 ? 0 : 1) + "%";
	}

	/// <summary>What the armor's class multiplies its bonuses by: 1 and the class's boost in percent.</summary>
	public static float BoostRate(ArmorData armor)
	{
		float boost;
		CoreBase.Game.Dictionary.Armors[armor.Id].MaterialBoosts.TryGetValue(armor.ClassType, out boost);
		return 1 + boost / 100;
	}

	/// <summary>The kinds of armor the forge makes, in the slots' order.</summary>
	public static List<ProtectionType> ProtectionTypes()
	{
		List<ProtectionType> types = new List<ProtectionType>();
		foreach (Armor armor in CoreBase.Game.Dictionary.Armors.Values)
		{
			if (armor.Materials.Count > 0 && !types.Contains(armor.ProtectionType))
			{
				types.Add(armor.ProtectionType);
			}
		}
		types.Sort();
		return types;
	}

	/// <summary>Whose armors of the kind the forge makes.</summary>
	public static List<ArmorCategory> Categories(ProtectionType type)
	{
		List<ArmorCategory> categories = new List<ArmorCategory>();
		foreach (Armor armor in CoreBase.Game.Dictionary.Armors.Values)
		{
			if (armor.Materials.Count > 0 && armor.ProtectionType == type && !categories.Contains(armor.Category))
			{
				categories.Add(armor.Category);
			}
		}
		categories.Sort();
		return categories;
	}

	/// <summary>The armors of the kind and category the forge makes, by the hero's level they need.</summary>
	public static List<Armor> Armors(ProtectionType type, ArmorCategory category)
	{
		List<Armor> armors = new List<Armor>();
		foreach (Armor armor in CoreBase.Game.Dictionary.Armors.Values)
		{
			if (armor.Materials.Count > 0 && armor.ProtectionType == type && armor.Category == category)
			{
				armors.Add(armor);
			}
		}
		armors.Sort((a, b) => a.MinHeroLevel != b.MinHeroLevel ? a.MinHeroLevel.CompareTo(b.MinHeroLevel) : a.Id.CompareTo(b.Id));
		return armors;
	}

	/// <summary>The user's materials that the recipes of the kind's armors take.</summary>
	public static List<MaterialData> MaterialsOf(ProtectionType type)
	{
		List<MaterialData> held = new List<MaterialData>();
		foreach (MaterialData material in CoreBase.Game.User.Materials)
		{
			foreach (Armor armor in CoreBase.Game.Dictionary.Armors.Values)
			{
				if (armor.ProtectionType == type && armor.Materials.Exists(m => m.MaterialId == material.Id) && !held.Contains(material))
				{
					held.Add(material);
				}
			}
		}
		return held;
	}

	/// <summary>How many of the material the user holds, all classes together.</summary>
	public static int Held(int materialId)
	{
		int count = 0;
		foreach (MaterialData material in CoreBase.Game.User.Materials)
		{
			count += material.Id == materialId ? material.Count : 0;
		}
		return count;
	}

	/// <summary>Whether the slot is one of the recipe's and the user holds its material's count in a class.</summary>
	public static bool IsSlotAvailable(Armor armor, MaterialSlot slot)
	{
		int index = (int)slot;
		if (index >= armor.Materials.Count)
		{
			return false;
		}
		foreach (MaterialClassType classType in Classes)
		{
			if (CoreBase.Game.CraftManager.Count(armor.Materials[index].MaterialId, classType) >= armor.Materials[index].Count)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>Each slot of the recipe filled with its material in the plainest class held in its count.</summary>
	public static Dictionary<MaterialSlot, CraftSelectedMaterial> AutoSelect(Armor armor)
	{
		Dictionary<MaterialSlot, CraftSelectedMaterial> selected = new Dictionary<MaterialSlot, CraftSelectedMaterial>();
		for (int i = 0; i < Math.Min(armor.Materials.Count, SlotCount); i++)
		{
			FillSlot(armor, selected, (MaterialSlot)i);
		}
		return selected;
	}

	/// <summary>Takes out of the choice what the user no longer holds, filling those slots anew.</summary>
	public static void KeepHeld(Armor armor, Dictionary<MaterialSlot, CraftSelectedMaterial> selected)
	{
		foreach (MaterialSlot slot in new List<MaterialSlot>(selected.Keys))
		{
			CraftSelectedMaterial material = selected[slot];
			if (CoreBase.Game.CraftManager.Count(material.MaterialId, material.ClassType) < material.Count)
			{
				selected.Remove(slot);
				FillSlot(armor, selected, slot);
			}
		}
	}

	/// <summary>How many slots hold a material of each class.</summary>
	public static Dictionary<MaterialClassType, int> EnabledMaterials(Dictionary<MaterialSlot, CraftSelectedMaterial> selected)
	{
		Dictionary<MaterialClassType, int> enabled = new Dictionary<MaterialClassType, int>();
		foreach (CraftSelectedMaterial material in selected.Values)
		{
			int count;
			enabled.TryGetValue(material.ClassType, out count);
			enabled[material.ClassType] = count + 1;
		}
		return enabled;
	}

	/// <summary>Whether each material of the recipe is chosen and held, the slots of one material and class counted together.</summary>
	public static bool AllSelected(Armor armor, Dictionary<MaterialSlot, CraftSelectedMaterial> selected)
	{
		if (armor.Materials.Count > SlotCount)
		{
			return false;
		}
		Dictionary<KeyValuePair<int, MaterialClassType>, int> needs = new Dictionary<KeyValuePair<int, MaterialClassType>, int>();
		for (int i = 0; i < armor.Materials.Count; i++)
		{
			CraftSelectedMaterial material;
			if (!selected.TryGetValue((MaterialSlot)i, out material) || material.MaterialId != armor.Materials[i].MaterialId)
			{
				return false;
			}
			KeyValuePair<int, MaterialClassType> key = new KeyValuePair<int, MaterialClassType>(material.MaterialId, material.ClassType);
			int need;
			needs.TryGetValue(key, out need);
			needs[key] = need + armor.Materials[i].Count;
		}
		foreach (KeyValuePair<KeyValuePair<int, MaterialClassType>, int> need in needs)
		{
			if (CoreBase.Game.CraftManager.Count(need.Key.Key, need.Key.Value) < need.Value)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>The chance in percent of each class the armor may get: the share of the slots holding that class.</summary>
	public static List<KeyValuePair<MaterialClassType, int>> Chances(Dictionary<MaterialClassType, int> enabled)
	{
		int total = 0;
		foreach (int count in enabled.Values)
		{
			total += count;
		}
		List<KeyValuePair<MaterialClassType, int>> chances = new List<KeyValuePair<MaterialClassType, int>>();
		foreach (MaterialClassType classType in Classes)
		{
			int count;
			if (enabled.TryGetValue(classType, out count) && count > 0)
			{
				chances.Add(new KeyValuePair<MaterialClassType, int>(classType, count * 100 / total));
			}
		}
		return chances;
	}

	/// <summary>The likeliest class, the higher on a tie; null when no slot is filled.</summary>
	public static KeyValuePair<MaterialClassType, int>? BestChance(Dictionary<MaterialClassType, int> enabled)
	{
		KeyValuePair<MaterialClassType, int>? best = null;
		foreach (KeyValuePair<MaterialClassType, int> chance in Chances(enabled))
		{
			if (best == null || chance.Value >= best.Value.Value)
			{
				best = chance;
			}
		}
		return best;
	}

	/// <summary>What crafting the armor costs, a resource the city lacks in the colour given.</summary>
	public static string Price(Armor armor, string notEnoughColor)
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		List<string> parts = new List<string>();
		foreach (KeyValuePair<string, long> cost in armor.Resources)
		{
			long have;
			city.Resources.TryGetValue(cost.Key, out have);
			string text = cost.Key + " " + Helper.FormatNumberWithSeparator(cost.Value);
			parts.Add(have < cost.Value ? notEnoughColor + text + "[-]" : text);
		}
		return string.Join(", ", parts);
	}

	/// <summary>The user's armor of the kind to improve: the one the hero wears, or else the first stored; null when none.</summary>
	public static ArmorData Owned(Armor armor)
	{
		List<ArmorData> owned = CoreBase.Game.User.Armors.FindAll(a => a.Id == armor.Id);
		return owned.Find(a => a.Equipped) ?? (owned.Count > 0 ? owned[0] : null);
	}

	/// <summary>Whether the user holds each material of the recipe in the class, in its count.</summary>
	public static bool HasMaterials(Armor armor, MaterialClassType classType)
	{
		Dictionary<int, int> needs = new Dictionary<int, int>();
		foreach (ArmorMaterial material in armor.Materials)
		{
			int need;
			needs.TryGetValue(material.MaterialId, out need);
			needs[material.MaterialId] = need + material.Count;
		}
		foreach (KeyValuePair<int, int> need in needs)
		{
			if (CoreBase.Game.CraftManager.Count(need.Key, classType) < need.Value)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Crafts the armor from the materials chosen: refused while a craft runs or when a material is
	/// missing; a short resource opens its packs.
	/// </summary>
	public static void Craft(Armor armor, Dictionary<MaterialSlot, CraftSelectedMaterial> selected)
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		if (CoreBase.Game.User.CraftQueue.Count > 0)
		{
			HeroActions.Refuse(Language.Forge_Dialog.CraftingItemInProgress);
		}
		else if (!AllSelected(armor, selected))
		{
			HeroActions.Refuse(Language.Forge_Dialog.NotEnoughMaterials);
		}
		else if (ShortResource(city, armor) != null)
		{
			PanelData data = new PanelData { CityId = city.Id };
			data.Set("resource", ShortResource(city, armor));
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SimpleResourcesShopPanel>(), data);
		}
		else
		{
			List<CraftSelectedMaterial> materials = new List<CraftSelectedMaterial>();
			for (int i = 0; i < armor.Materials.Count; i++)
			{
				materials.Add(selected[(MaterialSlot)i]);
			}
			CoreBase.Server.Craft.Craft(city.Id, armor.Id, materials);
		}
	}

	/// <summary>Raises the armor to the next class for its recipe's materials of that class: refused at the last class or without them.</summary>
	public static void Improve(ArmorData armor)
	{
		MaterialClassType? next = Next(armor.ClassType);
		if (next == null)
		{
			HeroActions.Refuse(Language.Forge_Dialog.MaterialMaxLevel);
		}
		else if (!HasMaterials(CoreBase.Game.Dictionary.Armors[armor.Id], next.Value))
		{
			HeroActions.Refuse(Language.Forge_Dialog.NotEnoughMaterials);
		}
		else
		{
			CoreBase.Server.Craft.Improve(armor.Key);
		}
	}

	private static void FillSlot(Armor armor, Dictionary<MaterialSlot, CraftSelectedMaterial> selected, MaterialSlot slot)
	{
		if ((int)slot >= armor.Materials.Count)
		{
			return;
		}
		ArmorMaterial need = armor.Materials[(int)slot];
		foreach (MaterialClassType classType in Classes)
		{
			if (CoreBase.Game.CraftManager.Count(need.MaterialId, classType) >= need.Count)
			{
				selected[slot] = new CraftSelectedMaterial { MaterialId = need.MaterialId, ClassType = classType, Count = need.Count };
				return;
			}
		}
	}

	/// <summary>The first resource the city lacks for the armor, or null.</summary>
	private static string ShortResource(CityData city, Armor armor)
	{
		foreach (KeyValuePair<string, long> cost in armor.Resources)
		{
			long have;
			city.Resources.TryGetValue(cost.Key, out have);
			if (have < cost.Value)
			{
				return cost.Key;
			}
		}
		return null;
	}
}
