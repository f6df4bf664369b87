// The game server stand-in: training warriors (resources, the barracks' capacity, the food they eat), their queue and dismissal.
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private JToken TrainUnits(JObject body)
		{
			JObject city = City(body);
			long unitId = Number(body, "unitId");
			long count = Number(body, "count");
			JObject unit = Find(State["dictionary"]["units"], "id", unitId) ?? throw new InvalidOperationException("no such unit");
			if (count <= 0)
			{
				throw new InvalidOperationException("no warriors chosen");
			}
			if (!(city["unitsQueue"] is JArray queue))
			{
				queue = new JArray();
				city["unitsQueue"] = queue;
			}
			if (queue.Count > 0)
			{
				throw new InvalidOperationException("the barracks are training");
			}
			if (count > Capacity(city))
			{
				throw new InvalidOperationException("more than the barracks hold");
			}
			long upkeep = 0;
			foreach (JToken owned in city["units"] ?? new JArray())
			{
				upkeep += owned.Value<long>("count") * Find(State["dictionary"]["units"], "id", owned.Value<long>("unitId")).Value<long>("upkeep");
			}
			if (upkeep + count * unit.Value<long>("upkeep") > city["production"]?.Value<long>("food"))
			{
				throw new InvalidOperationException("not enough food");
			}
			JObject cost = new JObject();
			foreach (JProperty resource in ((JObject)unit["resources"]).Properties())
			{
				cost[resource.Name] = (long)resource.Value * count;
			}
			Spend(city, new JObject { ["resources"] = cost });
			queue.Add(new JObject { ["key"] = "train" + unitId, ["unitId"] = unitId, ["count"] = count, ["time"] = unit.Value<long>("time") * count });
			return Units(city);
		}

		private JToken FinishTraining(JObject body)
		{
			JObject city = City(body);
			JObject work = null;
			foreach (JToken entry in city["unitsQueue"] ?? new JArray())
			{
				work = entry.Value<string>("key") == body.Value<string>("key") ? (JObject)entry : work;
			}
			if (work == null)
			{
				throw new InvalidOperationException("no such training");
			}
			AddUnits(city, work.Value<long>("unitId"), work.Value<long>("count"));
			work.Remove();
			return Units(city);
		}

		private JToken DismissUnits(JObject body)
		{
			JObject city = City(body);
			JObject owned = Find(city["units"], "unitId", Number(body, "unitId"));
			long count = Number(body, "count");
			if (owned == null || count <= 0 || count > owned.Value<long>("count"))
			{
				throw new InvalidOperationException("not so many warriors");
			}
			AddUnits(city, owned.Value<long>("unitId"), -count);
			return Units(city);
		}

		/// <summary>How many warriors the city's barracks train at once.</summary>
		private long Capacity(JObject city)
		{
			long capacity = 0;
			foreach (JToken building in city["buildings"])
			{
				JObject type = Find(State["dictionary"]["buildings"], "id", building.Value<long>("id"));
				JObject level = Find(type["levels"], "level", building.Value<long>("level"));
				capacity += level?["bonuses"]?.Value<long>("NumberOfUnitsInTraining") ?? 0;
			}
			return capacity;
		}

		private void AddUnits(JObject city, long unitId, long count)
		{
			if (!(city["units"] is JArray units))
			{
				units = new JArray();
				city["units"] = units;
			}
			JObject owned = Find(units, "unitId", unitId);
			if (owned == null)
			{
				units.Add(new JObject { ["unitId"] = unitId, ["count"] = count });
			}
			else if (owned.Value<long>("count") + count == 0)
			{
				owned.Remove();
			}
			else
			{
				owned["count"] = owned.Value<long>("count") + count;
			}
		}

		private static JObject Units(JObject city)
		{
			return new JObject { ["cityId"] = city["id"], ["units"] = city["units"].DeepClone(), ["unitsQueue"] = city["unitsQueue"].DeepClone(), ["resources"] = city["resources"].DeepClone() };
		}
	}
}
