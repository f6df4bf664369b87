/*
 * Reads the static game data from the login state's JObject into get-only dictionaries and lists,
 * all filled in the constructor and keyed by the ids the server sends. Most sections tolerate a
 * missing key by walking an empty array or object, and optional numbers fall back to zero through
 * nullable casts. Required fields are cast directly and throw when absent. Enum names are parsed
 * strictly, except item and boost types, which fall back to defaults, and common constants, which
 * skip unknown names.
 */
using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using Newtonsoft.Json.Linq;

/// <summary>The game's dictionary, as the login answer gives it.</summary>
public class ClientDictionary
{
	/// <summary>
	/// The collections are created by their initializers, which run before this body, so each
	/// section can fill them directly.
	/// </summary>
	public ClientDictionary(JObject state)
	{
		foreach (JObject icon in state["allianceCrestsIcons"] ?? new JArray())
		{
			// An id seen twice keeps the later entry, as in every dictionary filled here.
			AllianceCrestsIcons[(int)icon["id"]] = new AllianceCrest { AssetId = (string)icon["assetId"] };
		}
		foreach (JObject color in state["allianceCrestsColors"] ?? new JArray())
		{
			AllianceCrestColor crestColor = new AllianceCrestColor();
			// Unlike the outer list, forms has no fallback, so each colour must carry a forms
			// array.
			foreach (JObject form in color["forms"])
			{
				crestColor.Forms[(int)form["id"]] = new AllianceCrest { AssetId = (string)form["assetId"] };
			}
			AllianceCrestsColors[(int)color["id"]] = crestColor;
		}
		foreach (JObject item in state["items"] ?? new JArray())
		{
			ItemType type;
			// A missing or unknown type leaves the enum's default value, and boostType below does
			// the same, instead of failing.
			Enum.TryParse((string)item["type"], out type);
			BoostType boostType;
			Enum.TryParse((string)item["boostType"], out boostType);
			// Only id is required. realMoney, value, time and minPower become 0 when absent, and
			// iconUrl and resource may stay null.
			Items[(int)item["id"]] = new Item { Id = (int)item["id"], Type = type, IconURL = (string)item["iconUrl"], RealMoney = (int?)item["realMoney"] ?? 0, Resource = (string)item["resource"], Value = (int?)item["value"] ?? 0, BoostType = boostType, Time = (int?)item["time"] ?? 0, MinPower = (long?)item["minPower"] ?? 0, ClassType = CraftManager.ReadClass(item["class"]) };
		}
		foreach (JObject entry in state["clanStore"] ?? new JArray())
		{
			// This is a list, not a dictionary: entries keep the server's order and duplicates
			// stay. Loyalty and prowess are required.
			ClanStore.Add(new ClanStoreItem { ItemId = (int)entry["itemId"], Loyalty = (long)entry["loyalty"], Prowess = (long)entry["prowess"] });
		}
		foreach (JToken avatar in state["avatars"] ?? new JArray())
		{
			// The server's order is kept, and PlayerAvatarContainer numbers its items by it.
			Avatars.Add((string)avatar);
		}
		ReadLevels(state["buildings"], Buildings);
		foreach (JObject unit in state["units"] ?? new JArray())
		{
			// Type is parsed strictly and throws on an unknown name. Tier, buildingId, health,
			// upkeep and time default to 0, while power, attack and defence are required.
			Unit data = new Unit
			{
				Id = (UnitId)(int)unit["id"],
				Name = (string)unit["name"],
				Type = (UnitType)Enum.Parse(typeof(UnitType), (string)unit["type"]),
				Tier = (UnitTier)((int?)unit["tier"] ?? 0),
				BuildingId = (int?)unit["buildingId"] ?? 0,
				Power = (int)unit["power"],
				Attack = (float)unit["attack"],
				Defence = (float)unit["defence"],
				Health = (float?)unit["health"] ?? 0,
				Upkeep = (int?)unit["upkeep"] ?? 0,
				Time = (int?)unit["time"] ?? 0,
				RoundIcon = (string)unit["roundIcon"],
				Skin = (string)unit["skin"]
			};
			// Costs are keyed by resource name, so {"gold": 100} gives Resources["gold"] = 100. A
			// missing resources object gives no costs.
			foreach (JProperty cost in (unit["resources"] as JObject ?? new JObject()).Properties())
			{
				data.Resources[cost.Name] = (long)cost.Value;
			}
			foreach (JObject requirement in unit["requirements"] ?? new JArray())
			{
				data.Requirements.Add(new Requirement { BuildingId = (int)requirement["buildingId"], Level = (int)requirement["level"] });
			}
			Units[data.Id] = data;
		}
		foreach (JObject priorities in state["attackPriorities"] ?? new JArray())
		{
			AttackPriorities list = new AttackPriorities();
			// Inner entries are keyed by their own type, under the outer entry's type read below.
			// A type listed twice keeps the later value.
			foreach (JObject priority in priorities["priorities"])
			{
				UnitType against = (UnitType)Enum.Parse(typeof(UnitType), (string)priority["type"]);
				list.List[against] = new AttackPriority { Type = against, Value = (int)priority["value"] };
			}
			AttackPriorities[(UnitType)Enum.Parse(typeof(UnitType), (string)priorities["type"])] = list;
		}
		// Researches share the building shape, so ReadLevels fills them the same way.
		ReadLevels(state["researches"], Researches);
		foreach (JObject armor in state["armors"] ?? new JArray())
		{
			// A missing category falls back to Player, and a missing slot to 0; minHeroLevel is
			// required.
			Armor data = new Armor { Id = (int)armor["id"], MinHeroLevel = (int)armor["minHeroLevel"], Slot = (int?)armor["slot"] ?? 0, Category = (ArmorCategory)Enum.Parse(typeof(ArmorCategory), (string)armor["category"] ?? "Player") };
			ReadHeroBonuses(armor["bonuses"], data.Bonuses);
			// The craft block is optional; without it, the armor has no time, costs or materials.
			JObject craft = armor["craft"] as JObject ?? new JObject();
			data.Time = (int?)craft["time"] ?? 0;
			foreach (JProperty cost in (craft["resources"] as JObject ?? new JObject()).Properties())
			{
				data.Resources[cost.Name] = (long)cost.Value;
			}
			foreach (JObject material in craft["materials"] ?? new JArray())
			{
				data.Materials.Add(new ArmorMaterial { MaterialId = (int)material["id"], Count = (int)material["count"] });
			}
			foreach (JProperty boost in (armor["materialBoosts"] as JObject ?? new JObject()).Properties())
			{
				// Boost keys must be MaterialClassType names, or Enum.Parse throws.
				data.MaterialBoosts[(MaterialClassType)Enum.Parse(typeof(MaterialClassType), boost.Name)] = (float)boost.Value;
			}
			foreach (JToken slot in armor["jewelSlots"] ?? new JArray())
			{
				// Slots keep their order, and each is read as a class through
				// CraftManager.ReadClass.
				data.JewelSlots.Add(CraftManager.ReadClass(slot));
			}
			Armors[data.Id] = data;
		}
		foreach (JObject material in state["materials"] ?? new JArray())
		{
			Materials[(int)material["id"]] = new Material { Id = (int)material["id"], Name = (string)material["name"] };
		}
		foreach (JObject jewel in state["jewels"] ?? new JArray())
		{
			Jewel data = new Jewel { Id = (int)jewel["id"], Icon = (string)jewel["icon"], Bonus = (HeroSkillsType)Enum.Parse(typeof(HeroSkillsType), (string)jewel["bonus"]) };
			foreach (JObject level in jewel["levels"] ?? new JArray())
			{
				JewelLevel read = new JewelLevel { Value = (float)level["value"], Time = (int?)level["time"] ?? 0 };
				foreach (JProperty cost in (level["resources"] as JObject ?? new JObject()).Properties())
				{
					read.Resources[cost.Name] = (long)cost.Value;
				}
				// Levels are keyed by the integer value of their class, so two levels of the same
				// class keep the later one.
				data.JewelLevels[(int)CraftManager.ReadClass(level["class"])] = read;
			}
			Jewels[data.Id] = data;
		}
		foreach (JObject skin in state["heroSkins"] ?? new JArray())
		{
			HeroSkins[(int)skin["id"]] = new HeroSkin { Id = (int)skin["id"], Icon = (string)skin["icon"], Female = (bool?)skin["female"] ?? false };
		}
		foreach (JObject skill in state["heroSkills"] ?? new JArray())
		{
			HeroSkills[(int)skill["id"]] = new HeroSkill { Id = (int)skill["id"], Type = (HeroSkillsType)Enum.Parse(typeof(HeroSkillsType), (string)skill["type"]), Category = (int)skill["category"], MaxLevel = (int)skill["maxLevel"], ParentId = (int?)skill["parentId"] ?? 0, Value = (float)skill["value"] };
		}
		// The settings object is read here and again below for ClientSettings. When it is absent,
		// every setting takes its fallback.
		JObject settings = state["clientSettings"] as JObject ?? new JObject();
		SecondBuilderPrice = (long?)settings["secondBuilderPrice"] ?? 0;
		SecondResearcherPrice = (long?)settings["secondResearcherPrice"] ?? 0;
		MaxSpellPower = (long?)settings["maxSpellPower"] ?? 0;
		// HealRate falls back to 1, unlike the prices, which fall back to 0.
		HealRate = (double?)settings["healRate"] ?? 1;
		ResurrectGold = (long?)settings["resurrectGold"] ?? 0;
		foreach (JToken time in settings["assaultStartTimes"] ?? new JArray())
		{
			AssaultStartTimes.Add((int)time);
		}
		foreach (JObject level in state["heroLevels"] ?? new JArray())
		{
			// The JSON key experience becomes Xp. Levels are keyed by their level number, so a
			// repeated number keeps the later one.
			HeroLevel heroLevel = new HeroLevel { Level = (int)level["level"], Xp = (long)level["experience"], Points = (int?)level["points"] ?? 0, PointsMonstr = (int?)level["pointsMonstr"] ?? 0, Money = (long?)level["money"] ?? 0, Power = (long?)level["power"] ?? 0 };
			ReadHeroBonuses(level["bonuses"], heroLevel.Bonuses);
			HeroLevels[heroLevel.Level] = heroLevel;
		}
		foreach (JObject level in state["vipLevels"] ?? new JArray())
		{
			VipLevels[(int)level["level"]] = new VipLevel { Level = (int)level["level"], Points = (int)level["points"] };
		}
		// Only MoneyIconPath is taken, and it stays null when absent.
		ClientSettings = new ClientSettings { MoneyIconPath = (string)settings["moneyIconPath"] };
		foreach (JObject wonder in state["wonders"] ?? new JArray())
		{
			Wonders[(int)wonder["id"]] = new Wonder { Id = (int)wonder["id"], Icon = (string)wonder["icon"], EmailIconSmall = (string)wonder["emailIconSmall"] };
		}
		foreach (JObject dignity in state["dignities"] ?? new JArray())
		{
			Dignities[(int)dignity["id"]] = new Dignity { Id = (int)dignity["id"], Value = (float)dignity["value"] };
		}
		foreach (JProperty common in (state["commons"] as JObject ?? new JObject()).Properties())
		{
			CommonConstants name;
			// Names that are not CommonConstants are skipped without error, so the server may send
			// constants this client does not know.
			if (Enum.TryParse(common.Name, out name))
			{
				Commons[name] = new Common { Value = (long)common.Value };
			}
		}
	}

	/// <summary>The part of a warrior's cost that healing it costs.</summary>
	public double HealRate { get; }

	/// <summary>The gold bringing a dead warrior back costs.</summary>
	public long ResurrectGold { get; }

	/// <summary>The seconds an assault may be set to start in, in the order of their captions (Locations_Dialog.Timing).</summary>
	public List<int> AssaultStartTimes { get; } = new List<int>();

	/// <summary>The most spell power a hero holds.</summary>
	public long MaxSpellPower { get; }

	/// <summary>
	/// Hero levels by level number, with experience, points, money, power and bonuses.
	/// </summary>
	public Dictionary<int, HeroLevel> HeroLevels { get; } = new Dictionary<int, HeroLevel>();

	/// <summary>The VIP levels by number.</summary>
	public Dictionary<int, VipLevel> VipLevels { get; } = new Dictionary<int, VipLevel>();

	/// <summary>
	/// Never null after construction; holds the money icon path.
	/// </summary>
	public ClientSettings ClientSettings { get; }

	/// <summary>
	/// Buildings by id, each with its levels by number.
	/// </summary>
	public Dictionary<int, Building> Buildings { get; } = new Dictionary<int, Building>();

	/// <summary>
	/// Units by their UnitId, cast from the JSON id.
	/// </summary>
	public Dictionary<UnitId, Unit> Units { get; } = new Dictionary<UnitId, Unit>();

	/// <summary>How each kind of unit fares against the others.</summary>
	public Dictionary<UnitType, AttackPriorities> AttackPriorities { get; } = new Dictionary<UnitType, AttackPriorities>();

	/// <summary>The researches, with their levels as buildings have them.</summary>
	public Dictionary<int, Building> Researches { get; } = new Dictionary<int, Building>();

	/// <summary>
	/// Armors by id, with their craft costs, materials, boosts and jewel slots.
	/// </summary>
	public Dictionary<int, Armor> Armors { get; } = new Dictionary<int, Armor>();

	/// <summary>The materials by id.</summary>
	public Dictionary<int, Material> Materials { get; } = new Dictionary<int, Material>();

	/// <summary>The kinds of stones by id.</summary>
	public Dictionary<int, Jewel> Jewels { get; } = new Dictionary<int, Jewel>();

	/// <summary>
	/// Hero skins by id; Female is false when not given.
	/// </summary>
	public Dictionary<int, HeroSkin> HeroSkins { get; } = new Dictionary<int, HeroSkin>();

	/// <summary>The hero's skills by id, in the tree's order.</summary>
	public Dictionary<int, HeroSkill> HeroSkills { get; } = new Dictionary<int, HeroSkill>();

	/// <summary>The gold a second builder costs.</summary>
	public long SecondBuilderPrice { get; }

	/// <summary>
	/// The price of a second researcher, or 0 when not given.
	/// </summary>
	public long SecondResearcherPrice { get; }

	/// <summary>
	/// Fills read from an object that maps bonus names to numbers. A missing or non-object token
	/// adds nothing, and an unknown name throws.
	/// </summary>
	private static void ReadHeroBonuses(JToken bonuses, Dictionary<HeroSkillsType, float> read)
	{
		foreach (JProperty bonus in (bonuses as JObject ?? new JObject()).Properties())
		{
			read[(HeroSkillsType)Enum.Parse(typeof(HeroSkillsType), bonus.Name)] = (float)bonus.Value;
		}
	}

	/// <summary>
	/// Shared by buildings and researches: each entry becomes a Building with its levels keyed by
	/// level number. MaxLevel is stored as read, separately from the levels listed.
	/// </summary>
	private static void ReadLevels(JToken entries, Dictionary<int, Building> read)
	{
		foreach (JObject entry in entries ?? new JArray())
		{
			Building building = new Building { Id = (int)entry["id"], MaxLevel = (int)entry["maxLevel"] };
			foreach (JObject level in entry["levels"] ?? new JArray())
			{
				Level data = new Level { Number = (int)level["level"], Time = (int)level["time"] };
				// Here resources is cast directly, so every level must carry a resources object;
				// requirements and bonuses are optional.
				foreach (JProperty cost in ((JObject)level["resources"]).Properties())
				{
					data.Resources[cost.Name] = (long)cost.Value;
				}
				foreach (JObject requirement in level["requirements"] ?? new JArray())
				{
					data.Requirements.Add(new Requirement { BuildingId = (int)requirement["buildingId"], Level = (int)requirement["level"] });
				}
				foreach (JProperty bonus in (level["bonuses"] as JObject ?? new JObject()).Properties())
				{
					// Bonus keys must be BuildingBonusType names, or Enum.Parse throws.
					data.Bonuses[(BuildingBonusType)Enum.Parse(typeof(BuildingBonusType), bonus.Name)] = (float)bonus.Value;
				}
				building.Levels[data.Number] = data;
			}
			read[building.Id] = building;
		}
	}

	/// <summary>
	/// Items by id; type and boost type fall back to defaults when they cannot be read.
	/// </summary>
	public Dictionary<int, Item> Items { get; } = new Dictionary<int, Item>();

	/// <summary>The clan store's catalogue: its items with their prices in loyalty and prowess points.</summary>
	public List<ClanStoreItem> ClanStore { get; } = new List<ClanStoreItem>();

	/// <summary>The urls of the avatars a player may choose.</summary>
	public List<string> Avatars { get; } = new List<string>();

	/// <summary>
	/// Crest icons by id, each holding its asset id.
	/// </summary>
	public Dictionary<int, AllianceCrest> AllianceCrestsIcons { get; } = new Dictionary<int, AllianceCrest>();

	/// <summary>
	/// Crest colours by id, each with its forms by form id.
	/// </summary>
	public Dictionary<int, AllianceCrestColor> AllianceCrestsColors { get; } = new Dictionary<int, AllianceCrestColor>();

	/// <summary>The kinds of the kingdoms' wonders by id.</summary>
	public Dictionary<int, Wonder> Wonders { get; } = new Dictionary<int, Wonder>();

	/// <summary>The dignities a kingdom's king gives, by id.</summary>
	public Dictionary<int, Dignity> Dignities { get; } = new Dictionary<int, Dignity>();

	/// <summary>The game's constants by name.</summary>
	public Dictionary<CommonConstants, Common> Commons { get; } = new Dictionary<CommonConstants, Common>();
}
