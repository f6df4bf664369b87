// The game server stand-in: items (buy for gold, use: resources, boosts, speed-ups, hero points, and the levels experience passes).
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private JToken BuyItem(JObject body)
		{
			JObject info = Find(State["dictionary"]["items"], "id", Number(body, "itemId")) ?? throw new InvalidOperationException("no such item");
			JObject city = CurrentCity();
			Spend(city, new JObject { ["resources"] = new JObject { ["gold"] = info.Value<long>("realMoney") } });
			AddItem(info.Value<long>("id"), 1);
			return Items(city);
		}

		private JToken UseItem(JObject body)
		{
			JObject info = Find(State["dictionary"]["items"], "id", Number(body, "itemId")) ?? throw new InvalidOperationException("no such item");
			JObject user = User();
			JObject city = CurrentCity();
			if (info.Value<long>("minPower") > user.Value<long>("power"))
			{
				throw new InvalidOperationException("not enough power");
			}
			string type = info.Value<string>("type");
			if (type != "Resource" && type != "Boost" && type != "SpellPoint" && type != "ExperiencePoint" && type != "VipPoints" && (type != "SpeedUp" || body.Value<long>("key") == 0))
			{
				throw new InvalidOperationException("can't be used here");
			}
			if (!Spend(info.Value<long>("id")))
			{
				throw new InvalidOperationException("no such item owned");
			}
			switch (info.Value<string>("type"))
			{
				case "Resource":
					string resource = info.Value<string>("resource");
					city["resources"][resource] = city["resources"].Value<long>(resource) + info.Value<long>("value");
					break;
				case "Boost":
					if (!(user["boosts"] is JArray boosts))
					{
						boosts = new JArray();
						user["boosts"] = boosts;
					}
					foreach (JToken boost in boosts)
					{
						if (boost.Value<string>("type") == info.Value<string>("boostType"))
						{
							boost.Remove();
							break;
						}
					}
					boosts.Add(new JObject { ["type"] = info["boostType"], ["time"] = info["time"] });
					break;
				case "SpeedUp":
					JObject work = Find(city[body.Value<string>("queue") == "recovery" ? "recoveryQueue" : "buildQueue"], "key", Number(body, "key")) ?? throw new InvalidOperationException("no such work");
					work["time"] = Math.Max(0, work.Value<long>("time") - info.Value<long>("value"));
					break;
				case "SpellPoint":
					long spellPowerMax = city["hero"].Value<long?>("spellPowerMax") ?? State["dictionary"]["clientSettings"].Value<long>("maxSpellPower");
					city["hero"]["spellPower"] = Math.Min(spellPowerMax, city["hero"].Value<long>("spellPower") + info.Value<long>("value"));
					break;
				case "VipPoints":
					user["vipPoints"] = user.Value<long>("vipPoints") + info.Value<long>("value");
					long level = 0;
					foreach (JToken vipLevel in State["dictionary"]["vipLevels"])
					{
						level = vipLevel.Value<long>("points") <= user.Value<long>("vipPoints") ? vipLevel.Value<long>("level") : level;
					}
					user["vipLevel"] = level;
					break;
				case "ExperiencePoint":
					city["hero"]["experience"] = city["hero"].Value<long>("experience") + info.Value<long>("value");
					PassLevels(city);
					break;
			}
			JObject answer = Items(city);
			answer["boosts"] = user["boosts"]?.DeepClone() ?? new JArray();
			answer["buildQueue"] = city["buildQueue"]?.DeepClone() ?? new JArray();
			answer["hero"] = city["hero"]?.DeepClone();
			answer["recoveryQueue"] = city["recoveryQueue"]?.DeepClone() ?? new JArray();
			answer["vipPoints"] = user["vipPoints"];
			answer["power"] = user["power"];
			answer["vipLevel"] = user["vipLevel"];
			return answer;
		}

		private JObject CurrentCity()
		{
			return Find(State["cities"], "id", User().Value<long>("currentCityId")) ?? throw new InvalidOperationException("no current city");
		}

		private void AddItem(long itemId, long count)
		{
			JObject user = User();
			if (!(user["items"] is JArray items))
			{
				items = new JArray();
				user["items"] = items;
			}
			JObject owned = Find(items, "itemId", itemId);
			if (owned == null)
			{
				items.Add(new JObject { ["itemId"] = itemId, ["count"] = count });
			}
			else
			{
				owned["count"] = owned.Value<long>("count") + count;
			}
		}

		private JObject Items(JObject city)
		{
			return new JObject { ["items"] = User()["items"].DeepClone(), ["cityId"] = city["id"], ["resources"] = city["resources"].DeepClone() };
		}
	}
}
