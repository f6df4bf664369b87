// The game server stand-in: buildings and researches (improve, build, finish, delete, second builder and researcher).
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private JToken UpgradeBuilding(JObject body)
		{
			JObject city = City(body);
			JObject building = Find(city["buildings"], "key", Number(body, "key")) ?? throw new InvalidOperationException("no such building");
			StartWork(city, building, building.Value<int>("level") + 1);
			return Work(city, building);
		}

		private JToken Build(JObject body)
		{
			JObject city = City(body);
			long placementId = Number(body, "placementId");
			if (Find(city["skin"]["grid"], "placementId", placementId) == null || Find(city["buildings"], "placementId", placementId) != null)
			{
				throw new InvalidOperationException("placement not free");
			}
			long key = 0;
			foreach (JToken standing in city["buildings"])
			{
				key = Math.Max(key, standing.Value<long>("key"));
			}
			JObject building = new JObject { ["key"] = key + 1, ["id"] = Number(body, "buildingId"), ["level"] = 0, ["placementId"] = placementId };
			StartWork(city, building, 1);
			((JArray)city["buildings"]).Add(building);
			return Work(city, building);
		}

		private JToken FinishBuilding(JObject body)
		{
			JObject city = City(body);
			long key = Number(body, "key");
			JObject work = Find(city["buildQueue"], "key", key) ?? throw new InvalidOperationException("no such work");
			JObject building = Find(city["buildings"], "key", key);
			building["level"] = work["level"];
			work.Remove();
			return new JObject { ["cityId"] = city["id"], ["building"] = building.DeepClone() };
		}

		private JToken StartResearch(JObject body)
		{
			JObject user = User();
			JObject city = Find(State["cities"], "id", user.Value<long>("currentCityId"));
			long researchId = Number(body, "researchId");
			JObject research = Find(user["researches"], "id", researchId) ?? throw new InvalidOperationException("no such research");
			if (Find(user["researchQueue"], "id", researchId) != null || ((JArray)user["researchQueue"]).Count >= user.Value<int>("researchers"))
			{
				throw new InvalidOperationException("no free researcher");
			}
			int level = research.Value<int>("level") + 1;
			JObject next = Level(Find(State["dictionary"]["researches"], "id", researchId), level);
			Spend(city, next);
			((JArray)user["researchQueue"]).Add(new JObject { ["id"] = researchId, ["level"] = level, ["time"] = next["time"] });
			return new JObject { ["researchQueue"] = user["researchQueue"].DeepClone(), ["cityId"] = city["id"], ["resources"] = city["resources"].DeepClone() };
		}

		private JToken FinishResearch(JObject body)
		{
			JObject user = User();
			JObject work = Find(user["researchQueue"], "id", Number(body, "researchId")) ?? throw new InvalidOperationException("no such work");
			JObject research = Find(user["researches"], "id", work.Value<long>("id"));
			research["level"] = work["level"];
			work.Remove();
			return new JObject { ["research"] = research.DeepClone() };
		}

		/// <summary>A second builder or researcher, for the gold price the dictionary gives.</summary>
		private JToken HireSecond(string field, string price)
		{
			JObject user = User();
			if (user.Value<int>(field) > 1)
			{
				throw new InvalidOperationException("already hired");
			}
			JObject city = Find(State["cities"], "id", user.Value<long>("currentCityId"));
			Spend(city, new JObject { ["resources"] = new JObject { ["gold"] = State["dictionary"]["clientSettings"][price] } });
			user[field] = 2;
			return new JObject { [field] = 2, ["cityId"] = city["id"], ["resources"] = city["resources"].DeepClone() };
		}

		private JObject City(JObject body)
		{
			return Find(State["cities"], "id", Number(body, "cityId")) ?? throw new InvalidOperationException("no such city");
		}

		/// <summary>Starts the building's work up to the level: a free builder, the level's requirements and resources are needed.</summary>
		private void StartWork(JObject city, JObject building, int level)
		{
			if (!(city["buildQueue"] is JArray queue))
			{
				queue = new JArray();
				city["buildQueue"] = queue;
			}
			if (Find(queue, "key", building.Value<long>("key")) != null || queue.Count >= User().Value<int>("builders"))
			{
				throw new InvalidOperationException("no free builder");
			}
			JObject next = Level(Find(State["dictionary"]["buildings"], "id", building.Value<long>("id")), level);
			foreach (JToken requirement in next["requirements"] ?? new JArray())
			{
				bool met = false;
				foreach (JToken standing in city["buildings"])
				{
					met |= standing.Value<long>("id") == requirement.Value<long>("buildingId") && standing.Value<int>("level") >= requirement.Value<int>("level");
				}
				if (!met)
				{
					throw new InvalidOperationException("requirement not met");
				}
			}
			Spend(city, next);
			queue.Add(new JObject { ["key"] = building["key"], ["level"] = level, ["time"] = next["time"] });
		}

		private static JObject Work(JObject city, JObject building)
		{
			return new JObject { ["cityId"] = city["id"], ["building"] = building.DeepClone(), ["buildQueue"] = city["buildQueue"].DeepClone(), ["resources"] = city["resources"].DeepClone() };
		}

		private static JObject Level(JObject entry, int level)
		{
			if (entry != null && level <= entry.Value<int>("maxLevel"))
			{
				JObject found = Find(entry["levels"], "level", level);
				if (found != null)
				{
					return found;
				}
			}
			throw new InvalidOperationException("no such level");
		}

		/// <summary>Takes the level's resources from the city, or refuses when one is short.</summary>
		private static void Spend(JObject city, JObject level)
		{
			JObject resources = (JObject)city["resources"];
			foreach (JProperty cost in ((JObject)level["resources"]).Properties())
			{
				if (resources.Value<long>(cost.Name) < (long)cost.Value)
				{
					throw new InvalidOperationException("not enough " + cost.Name);
				}
			}
			foreach (JProperty cost in ((JObject)level["resources"]).Properties())
			{
				resources[cost.Name] = resources.Value<long>(cost.Name) - (long)cost.Value;
			}
		}
	}
}
