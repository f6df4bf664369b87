// The game server stand-in: the hospital (healing the wounded for part of their cost, its queue, resurrecting the dead for gold, dismissing).
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private JToken Heal(JObject body)
		{
			JObject city = City(body);
			long unitId = Number(body, "unitId");
			long count = Number(body, "count");
			TakeUnits(city, "wounded", unitId, count);
			JObject unit = Find(State["dictionary"]["units"], "id", unitId);
			double rate = State["dictionary"]["clientSettings"].Value<double>("healRate");
			JObject cost = new JObject();
			foreach (JProperty resource in ((JObject)unit["resources"]).Properties())
			{
				cost[resource.Name] = (long)Math.Ceiling((long)resource.Value * count * rate);
			}
			try
			{
				Spend(city, new JObject { ["resources"] = cost });
			}
			catch (InvalidOperationException)
			{
				AddTo(city, "wounded", unitId, count);
				throw;
			}
			JArray queue = (JArray)city["recoveryQueue"];
			long key = 0;
			foreach (JToken entry in queue)
			{
				key = Math.Max(key, entry.Value<long>("key"));
			}
			queue.Add(new JObject { ["key"] = key + 1, ["unitId"] = unitId, ["count"] = count, ["time"] = (long)Math.Ceiling(unit.Value<long>("time") * count * rate) });
			return Hospital(city);
		}

		private JToken FinishRecovery(JObject body)
		{
			JObject city = City(body);
			JObject entry = Find(city["recoveryQueue"], "key", Number(body, "queueKey")) ?? throw new InvalidOperationException("no such recovery entry");
			AddUnits(city, entry.Value<long>("unitId"), entry.Value<long>("count"));
			entry.Remove();
			return Hospital(city);
		}

		private JToken Resurrect(JObject body)
		{
			JObject city = City(body);
			long unitId = Number(body, "unitId");
			long count = Number(body, "count");
			TakeUnits(city, "dead", unitId, count);
			try
			{
				Spend(city, new JObject { ["resources"] = new JObject { ["gold"] = count * State["dictionary"]["clientSettings"].Value<long>("resurrectGold") } });
			}
			catch (InvalidOperationException)
			{
				AddTo(city, "dead", unitId, count);
				throw;
			}
			AddUnits(city, unitId, count);
			return Hospital(city);
		}

		private JToken DismissWounded(JObject body)
		{
			JObject city = City(body);
			TakeUnits(city, "wounded", Number(body, "unitId"), Number(body, "count"));
			return Hospital(city);
		}

		/// <summary>Takes the count of the unit off the city's list, or refuses when it has fewer.</summary>
		private static void TakeUnits(JObject city, string list, long unitId, long count)
		{
			JObject owned = Find(city[list], "unitId", unitId);
			if (owned == null || count <= 0 || count > owned.Value<long>("count"))
			{
				throw new InvalidOperationException("not so many warriors");
			}
			AddTo(city, list, unitId, -count);
		}

		private static void AddTo(JObject city, string list, long unitId, long count)
		{
			if (!(city[list] is JArray units))
			{
				units = new JArray();
				city[list] = units;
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

		private static JObject Hospital(JObject city)
		{
			JObject answer = Units(city);
			answer["wounded"] = city["wounded"]?.DeepClone() ?? new JArray();
			answer["dead"] = city["dead"]?.DeepClone() ?? new JArray();
			answer["recoveryQueue"] = city["recoveryQueue"]?.DeepClone() ?? new JArray();
			return answer;
		}
	}
}
