// The game server stand-in: the hero (skills, armors, name, look) and the levels its experience passes.
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		/// <summary>A skill's next level for one point of its kind (monster points for the invaders' skills), its parent learned first.</summary>
		private JToken LearnSkill(JObject body)
		{
			JObject city = CurrentCity();
			JObject hero = Hero(city);
			JObject skill = Find(State["dictionary"]["heroSkills"], "id", Number(body, "skillId")) ?? throw new InvalidOperationException("no such skill");
			if (!(hero["skills"] is JArray learned))
			{
				learned = new JArray();
				hero["skills"] = learned;
			}
			long parentId = skill.Value<long?>("parentId") ?? 0;
			if (parentId != 0 && Find(learned, "skillId", parentId) == null)
			{
				throw new InvalidOperationException("the parent skill is not learned");
			}
			JObject own = Find(learned, "skillId", skill.Value<long>("id"));
			int level = own?.Value<int>("level") ?? 0;
			if (level >= skill.Value<int>("maxLevel"))
			{
				throw new InvalidOperationException("the skill is at its last level");
			}
			string points = skill.Value<int>("category") == 3 ? "monsterPoints" : "skillPoints";
			long left = hero.Value<long?>(points) ?? 0;
			if (left <= 0)
			{
				throw new InvalidOperationException("no " + points + " left");
			}
			if (own == null)
			{
				own = new JObject { ["skillId"] = skill["id"], ["level"] = 0 };
				learned.Add(own);
			}
			own["level"] = level + 1;
			hero[points] = left - 1;
			return HeroAnswer(city);
		}

		/// <summary>Puts the armor on, the one of its slot taken off; not while the hero marches, nor below the armor's hero level.</summary>
		private JToken Equip(JObject body)
		{
			JObject city = CurrentCity();
			JObject hero = AtHome(city);
			JObject armor = Armor(body);
			JObject info = ArmorInfo(armor);
			if (hero.Value<int>("level") < info.Value<int>("minHeroLevel"))
			{
				throw new InvalidOperationException("the hero's level is too low");
			}
			foreach (JToken other in User()["armors"])
			{
				if ((ArmorInfo((JObject)other).Value<int?>("slot") ?? 0) == (info.Value<int?>("slot") ?? 0))
				{
					other["equipped"] = false;
				}
			}
			armor["equipped"] = true;
			return HeroAnswer(city);
		}

		private JToken TakeOff(JObject body)
		{
			JObject city = CurrentCity();
			AtHome(city);
			Armor(body)["equipped"] = false;
			return HeroAnswer(city);
		}

		/// <summary>A new name costs a rename item, or else its price in gold.</summary>
		private JToken RenameHero(JObject body)
		{
			string name = Text(body, "name");
			JObject city = CurrentCity();
			JObject hero = Hero(city);
			if (name == hero.Value<string>("name"))
			{
				throw new InvalidOperationException("the name is unchanged");
			}
			Pay(city, "RenameUser");
			hero["name"] = name;
			return HeroAnswer(city);
		}

		/// <summary>A new look costs an appearance item, or else its price in gold.</summary>
		private JToken SetSkin(JObject body)
		{
			long skinId = Number(body, "skinId");
			JObject city = CurrentCity();
			JObject hero = Hero(city);
			if (Find(State["dictionary"]["heroSkins"], "id", skinId) == null)
			{
				throw new InvalidOperationException("no such skin");
			}
			if ((hero.Value<long?>("skinId") ?? 0) == skinId)
			{
				throw new InvalidOperationException("the hero has that look");
			}
			Pay(city, "HeroSkinItem");
			hero["skinId"] = skinId;
			return HeroAnswer(city);
		}

		/// <summary>Raises the city's hero past each level whose experience it has, with the level's rewards: skill and monster points, gold and power.</summary>
		private void PassLevels(JObject city)
		{
			JObject hero = Hero(city);
			JObject next;
			while ((next = Find(State["dictionary"]["heroLevels"], "level", hero.Value<long>("level") + 1)) != null && hero.Value<long>("experience") >= next.Value<long>("experience"))
			{
				hero["level"] = next["level"];
				hero["skillPoints"] = (hero.Value<long?>("skillPoints") ?? 0) + (next.Value<long?>("points") ?? 0);
				hero["monsterPoints"] = (hero.Value<long?>("monsterPoints") ?? 0) + (next.Value<long?>("pointsMonstr") ?? 0);
				city["resources"]["gold"] = city["resources"].Value<long>("gold") + (next.Value<long?>("money") ?? 0);
				User()["power"] = User().Value<long>("power") + (next.Value<long?>("power") ?? 0);
			}
		}

		/// <summary>Spends an item of the type, or else its price in gold of the city.</summary>
		private void Pay(JObject city, string itemType)
		{
			if (UseItem(itemType))
			{
				return;
			}
			long price = ItemOfType(itemType)?.Value<long>("realMoney") ?? 0;
			long gold = city["resources"].Value<long>("gold");
			if (gold < price)
			{
				throw new InvalidOperationException("not enough gold");
			}
			city["resources"]["gold"] = gold - price;
		}

		private static JObject Hero(JObject city)
		{
			return city["hero"] as JObject ?? throw new InvalidOperationException("no hero in the city");
		}

		/// <summary>The city's hero, refused while it is away on a march.</summary>
		private static JObject AtHome(JObject city)
		{
			JObject hero = Hero(city);
			if (hero.Value<bool?>("onMarch") ?? false)
			{
				throw new InvalidOperationException("the hero is on a march");
			}
			return hero;
		}

		private JObject Armor(JObject body)
		{
			return Find(User()["armors"], "key", Number(body, "key")) ?? throw new InvalidOperationException("no such armor");
		}

		private JObject ArmorInfo(JObject armor)
		{
			return Find(State["dictionary"]["armors"], "id", armor.Value<long>("id")) ?? throw new InvalidOperationException("no such armor in the dictionary");
		}

		/// <summary>The items and resources of the city, with its hero and the user's armors.</summary>
		private JObject HeroAnswer(JObject city)
		{
			JObject answer = Items(city);
			answer["hero"] = city["hero"].DeepClone();
			answer["armors"] = User()["armors"]?.DeepClone() ?? new JArray();
			return answer;
		}
	}
}
