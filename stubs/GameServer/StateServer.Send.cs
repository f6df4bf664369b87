// The game server stand-in: sending from the world map (a march of the city's warriors and its hero; where it arrives it fights, with a report mail, gathers or stays with the ally; resources to an ally) and the dignities a wonder's king gives.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		/// <summary>The seconds a march takes to cross a place of the map.</summary>
		private const int SecondsPerPlace = 20;

		private const long MarketId = 12;

		/// <summary>
		/// Sends the city's warriors, and its hero where asked, to a place of the map; the march arrives
		/// after the seconds of its way. Refused: no warriors or more than the city holds, the hero away,
		/// a reinforcement of no ally or past the place's room.
		/// </summary>
		private JToken SendMarch(JObject body)
		{
			JObject city = City(body);
			string type = Text(body, "marchType");
			if (type != "Attack" && type != "March" && type != "Reinforcement")
			{
				throw new InvalidOperationException("no such march");
			}
			JObject place = LocationAt(body) ?? throw new InvalidOperationException("nothing at the place");
			JArray units = new JArray();
			long total = 0;
			foreach (JToken unit in body["units"] ?? new JArray())
			{
				long count = unit.Value<long>("count");
				JObject owned = Find(city["units"], "unitId", unit.Value<long>("unitId"));
				if (count <= 0 || owned == null || owned.Value<long>("count") < count)
				{
					throw new InvalidOperationException("more warriors than the city holds");
				}
				units.Add(new JObject { ["unitId"] = owned["unitId"], ["count"] = count });
				total += count;
			}
			if (total == 0)
			{
				throw new InvalidOperationException("no warriors");
			}
			if (type == "Reinforcement" && (place["user"]?.Value<long?>("allianceId") ?? 0) != (User().Value<long?>("allianceId") ?? -1))
			{
				throw new InvalidOperationException("not an ally");
			}
			if (type == "Reinforcement" && place["room"] != null && total > place.Value<long>("room"))
			{
				throw new InvalidOperationException("past the reinforcement room");
			}
			bool hero = body.Value<bool?>("hero") ?? false;
			if (hero)
			{
				AtHome(city)["onMarch"] = true;
			}
			foreach (JToken unit in units)
			{
				AddUnits(city, unit.Value<long>("unitId"), -unit.Value<long>("count"));
			}
			JObject point = (JObject)city["point"];
			double x = point.Value<long>("x") - place.Value<long>("x");
			double y = point.Value<long>("y") - place.Value<long>("y");
			AddReturn(city, place["user"]?.Value<string>("name") ?? place.Value<string>("type"), false, units, (long)Math.Ceiling(Math.Sqrt(x * x + y * y) * SecondsPerPlace));
			JObject march = (JObject)city["marches"].Last;
			march["type"] = "out";
			march["marchType"] = type;
			march["hero"] = hero;
			march["x"] = place["x"];
			march["y"] = place["y"];
			march["z"] = place["z"];
			return Marches(city);
		}

		/// <summary>
		/// What a march of the world map does as its way ends, or null where it ends as any other: home,
		/// it brings back what it carries and its hero first. Arriving, an attack fights and turns home
		/// with the report mail in the answer, a march to a resource place gathers and turns home, a
		/// reinforcement stays with the ally.
		/// </summary>
		private JObject Arrive(JObject city, JObject march)
		{
			if (march.Value<string>("type") != "out")
			{
				if (march.Value<bool?>("hero") ?? false)
				{
					city["hero"]["onMarch"] = false;
				}
				JObject resources = (JObject)city["resources"];
				foreach (JProperty carried in (march["resources"] as JObject ?? new JObject()).Properties())
				{
					resources[carried.Name] = resources.Value<long>(carried.Name) + (long)carried.Value;
				}
				return null;
			}
			JObject place = march["x"] == null ? null : LocationAt(march);
			if (place == null)
			{
				return null;
			}
			JObject mail = null;
			switch (march.Value<string>("marchType"))
			{
				case "Attack":
					mail = Fight(city, march, place);
					break;
				case "March":
					Gather(march, place);
					break;
				default:
					Stay(city, march, place);
					return Marches(city);
			}
			Home(march, march.Value<long>("total"));
			JObject answer = Marches(city);
			if (mail != null)
			{
				answer["mail"] = mail;
			}
			return answer;
		}

		/// <summary>
		/// A plain fight, told in a report mail: the warriors' attack, a tenth more led by the hero,
		/// against the place's power (250 a level where none is set). Won, each unit loses the share of
		/// it that half the power is of the attack, monsters are gone and the hero gains 50 experience a
		/// level; lost, half fall.
		/// </summary>
		private JObject Fight(JObject city, JObject march, JObject place)
		{
			JObject user = User();
			JObject hero = (march.Value<bool?>("hero") ?? false) ? (JObject)city["hero"] : null;
			double attack = 0;
			foreach (JToken unit in march["units"])
			{
				attack += unit.Value<long>("count") * Find(State["dictionary"]["units"], "id", unit.Value<long>("unitId")).Value<double>("attack");
			}
			attack *= hero == null ? 1 : 1.1;
			long power = place.Value<long?>("power") ?? place.Value<long>("level") * 250;
			bool victory = attack > 0 && attack >= power;
			JArray fought = new JArray();
			foreach (JToken unit in new List<JToken>(march["units"]))
			{
				long count = unit.Value<long>("count");
				long survived = victory ? count - (long)(count * power / (2 * attack)) : count / 2;
				fought.Add(new JObject { ["unitId"] = unit["unitId"], ["count"] = count, ["survived"] = survived });
				unit["count"] = survived;
				if (survived == 0)
				{
					unit.Remove();
				}
			}
			string type = place.Value<string>("type");
			bool monster = type == "Monster" || type == "Invaders";
			JObject attacker = new JObject { ["userId"] = user["id"], ["name"] = user["name"], ["point"] = city["point"].DeepClone(), ["units"] = fought };
			JObject report = new JObject
			{
				["type"] = monster ? "Monster_attack" : type == "City" ? "City_attack" : type == "Capital" ? "Monument_attack" : "Custom_attack",
				["victory"] = victory,
				["attacker"] = true,
				["point"] = new JObject { ["x"] = place["x"], ["y"] = place["y"], ["z"] = place["z"] },
				["locationType"] = type,
				["attackerParty"] = attacker,
				["defenderParty"] = new JObject { ["userId"] = place["user"]?["id"] ?? 0, ["name"] = march["target"], ["units"] = new JArray() }
			};
			if (monster)
			{
				int lost = victory ? 100 : (int)Math.Min(99, attack * 100 / power);
				report["monster"] = new JObject { ["level"] = place["level"], ["hp"] = 100 - lost, ["hpLost"] = lost };
			}
			if (hero != null)
			{
				long xp = victory ? place.Value<long>("level") * 50 : 0;
				hero["experience"] = hero.Value<long>("experience") + xp;
				attacker["hero"] = new JObject { ["name"] = hero["name"], ["level"] = hero["level"], ["xp"] = hero["experience"], ["receiveXp"] = xp };
			}
			if (victory && monster)
			{
				place.Remove();
			}
			return AddReport(report);
		}

		/// <summary>The warriors carry off the place's resource, 20 each at most.</summary>
		private static void Gather(JObject march, JObject place)
		{
			long carry = 0;
			foreach (JToken unit in march["units"])
			{
				carry += unit.Value<long>("count") * 20;
			}
			long taken = Math.Min(carry, place.Value<long>("amount"));
			place["amount"] = place.Value<long>("amount") - taken;
			string type = place.Value<string>("type");
			string resource = type == "Metal" ? "iron" : type == "Food" || type == "Wood" || type == "Stone" ? type.ToLowerInvariant() : "gold";
			march["resources"] = new JObject { [resource] = taken };
		}

		/// <summary>The reinforcement stays with the ally: it takes of the place's room and stands among the city's sent reinforcements; its hero goes home.</summary>
		private void Stay(JObject city, JObject march, JObject place)
		{
			if (march.Value<bool?>("hero") ?? false)
			{
				city["hero"]["onMarch"] = false;
			}
			long count = 0;
			foreach (JToken unit in march["units"])
			{
				count += unit.Value<long>("count");
			}
			if (place["room"] != null)
			{
				place["room"] = Math.Max(0, place.Value<long>("room") - count);
			}
			if (!(city["sentReinforcements"] is JArray sent))
			{
				sent = new JArray();
				city["sentReinforcements"] = sent;
			}
			long id = 0;
			foreach (JToken reinforcement in sent)
			{
				id = Math.Max(id, reinforcement.Value<long>("id"));
			}
			sent.Add(new JObject { ["id"] = id + 1, ["player"] = march["target"], ["city"] = Find(State["players"], "id", place["user"].Value<long>("id"))["city"], ["units"] = march["units"].DeepClone(), ["way"] = march["total"] });
			march.Remove();
		}

		/// <summary>Sends resources from the city to a member of the user's alliance: each at most what the city holds, all at most the market's load.</summary>
		private JToken SendResources(JObject body)
		{
			JObject city = City(body);
			JObject user = User();
			JObject alliance = Find(State["alliances"], "id", user.Value<long?>("allianceId") ?? 0) ?? throw new InvalidOperationException("not in an alliance");
			long userId = Number(body, "userId");
			if (userId == user.Value<long>("id") || Find(alliance["members"], "id", userId) == null)
			{
				throw new InvalidOperationException("not an ally");
			}
			JObject resources = (JObject)city["resources"];
			JObject sent = body["resources"] as JObject ?? new JObject();
			long total = 0;
			foreach (JProperty amount in sent.Properties())
			{
				if ((long)amount.Value <= 0 || resources[amount.Name] == null || resources.Value<long>(amount.Name) < (long)amount.Value)
				{
					throw new InvalidOperationException("more than the city holds");
				}
				total += (long)amount.Value;
			}
			if (total == 0 || total > MarketLoad(city))
			{
				throw new InvalidOperationException("past the market's load");
			}
			foreach (JProperty amount in sent.Properties())
			{
				resources[amount.Name] = resources.Value<long>(amount.Name) - (long)amount.Value;
			}
			return Items(city);
		}

		/// <summary>The king of the kingdom gives one of its dignities to another player: a dignity has one holder, a player one dignity.</summary>
		private JToken GiveDignity(JObject body)
		{
			JObject kingdom = Find(State["kingdoms"], "id", Number(body, "kingdomId")) ?? throw new InvalidOperationException("no such kingdom");
			JObject user = User();
			long dignityId = Number(body, "dignityId");
			long userId = Number(body, "userId");
			if (kingdom.Value<long?>("kingId") != user.Value<long>("id"))
			{
				throw new InvalidOperationException("only the king gives dignities");
			}
			if (Find(State["dictionary"]["dignities"], "id", dignityId) == null)
			{
				throw new InvalidOperationException("no such dignity");
			}
			string name = userId == user.Value<long>("id") ? null : PlayerName(userId);
			if (name == null)
			{
				throw new InvalidOperationException("no such player to give it");
			}
			if (!(kingdom["dignities"] is JArray dignities))
			{
				dignities = new JArray();
				kingdom["dignities"] = dignities;
			}
			foreach (JToken given in new List<JToken>(dignities))
			{
				if (given.Value<long>("dignityId") == dignityId || given.Value<long>("userId") == userId)
				{
					given.Remove();
				}
			}
			dignities.Add(new JObject { ["dignityId"] = dignityId, ["userId"] = userId, ["userName"] = name });
			return new JObject { ["kingdom"] = kingdom.DeepClone() };
		}

		/// <summary>The world's location at the body's x, y and z, or null.</summary>
		private JObject LocationAt(JObject body)
		{
			foreach (JToken location in World()["locations"] ?? new JArray())
			{
				if (location.Value<long>("x") == Number(body, "x") && location.Value<long>("y") == Number(body, "y") && location.Value<long>("z") == Number(body, "z"))
				{
					return (JObject)location;
				}
			}
			return null;
		}

		/// <summary>The load the city's market sends at once: its level's MaxSizeOfResourcesHelp.</summary>
		private long MarketLoad(JObject city)
		{
			JObject market = Find(city["buildings"], "id", MarketId);
			JObject level = market == null ? null : Find(Find(State["dictionary"]["buildings"], "id", MarketId)?["levels"], "level", market.Value<long>("level"));
			return level?["bonuses"]?.Value<long?>("MaxSizeOfResourcesHelp") ?? 0;
		}

		/// <summary>The name of a player the state knows: an alliance's member or a location's holder.</summary>
		private string PlayerName(long userId)
		{
			foreach (JToken alliance in State["alliances"] ?? new JArray())
			{
				JObject member = Find(alliance["members"], "id", userId);
				if (member != null)
				{
					return member.Value<string>("name");
				}
			}
			foreach (JToken location in World()["locations"] ?? new JArray())
			{
				if (location["user"] is JObject owner && owner.Value<long>("id") == userId)
				{
					return owner.Value<string>("name");
				}
			}
			return null;
		}
	}
}
