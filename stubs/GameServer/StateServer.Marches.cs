// The game server stand-in: marches (recalled for an item or its gold, arriving and coming home), reinforcements (sent back, called home) and the alliance's assaults (joined with the city's warriors, left, a slot unlocked, a sooner start); marches sent from the world map end through StateServer.Send's Arrive.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		/// <summary>Turns an outgoing march home for an item of its kind, or its gold: it comes back in the seconds it went.</summary>
		private JToken RecallMarch(JObject body)
		{
			JObject city = City(body);
			JObject march = March(city, body);
			if (march.Value<string>("type") != "out")
			{
				throw new InvalidOperationException("the march is on its way home");
			}
			Pay(city, "CancelMarch");
			Home(march, march.Value<long>("total") - march.Value<long>("time"));
			return Marches(city);
		}

		/// <summary>Ends a march's way: an arriving one turns home, one home gives its warriors back to the city, and one back from gathering tells it in a report mail.</summary>
		private JToken FinishMarch(JObject body)
		{
			JObject city = City(body);
			JObject march = March(city, body);
			JObject arrived = Arrive(city, march);
			if (arrived != null)
			{
				return arrived;
			}
			if (march.Value<string>("type") == "out")
			{
				Home(march, march.Value<long>("total"));
			}
			else
			{
				foreach (JToken unit in march["units"])
				{
					AddUnits(city, unit.Value<long>("unitId"), unit.Value<long>("count"));
				}
				march.Remove();
			}
			JObject answer = Marches(city);
			if (march["resources"] is JObject carried)
			{
				JObject user = User();
				answer["mail"] = AddReport(new JObject { ["type"] = "Resource_collect", ["victory"] = true, ["attacker"] = true, ["point"] = new JObject { ["x"] = march["x"], ["y"] = march["y"], ["z"] = march["z"] }, ["locationType"] = LocationAt(march)?["type"], ["attackerParty"] = new JObject { ["userId"] = user["id"], ["name"] = user["name"], ["units"] = march["units"].DeepClone() }, ["resources"] = carried.DeepClone(), ["attacks"] = 0 });
			}
			return answer;
		}

		private JToken SendBack(JObject body)
		{
			JObject city = City(body);
			JObject reinforcement = Find(city["reinforcements"], "id", Number(body, "reinforceId")) ?? throw new InvalidOperationException("no such reinforcement");
			reinforcement.Remove();
			return Marches(city);
		}

		/// <summary>Calls a reinforcement the city sent home: it marches back in the seconds of its way.</summary>
		private JToken RecallReinforcement(JObject body)
		{
			JObject city = City(body);
			JObject sent = Find(city["sentReinforcements"], "id", Number(body, "reinforceId")) ?? throw new InvalidOperationException("no such reinforcement");
			sent.Remove();
			AddReturn(city, sent.Value<string>("player"), false, sent["units"], sent.Value<long>("way"));
			return Marches(city);
		}

		/// <summary>
		/// Joins the user's alliance's assault with the city's warriors, unit after unit as many as its
		/// room takes, where the city meets its requirements and a slot is free; a peace treaty ends.
		/// </summary>
		private JToken JoinAssault(JObject body)
		{
			JObject city = City(body);
			JObject user = User();
			JObject assault = Assault(body);
			JArray parties = (JArray)assault["parties"];
			if (Find(parties, "userId", user.Value<long>("id")) != null)
			{
				throw new InvalidOperationException("already in the assault");
			}
			foreach (JToken requirement in assault["requirements"] ?? new JArray())
			{
				if (!Meets(city, requirement))
				{
					throw new InvalidOperationException("requirement not met");
				}
			}
			if (parties.Count >= assault.Value<int>("openSlots"))
			{
				throw new InvalidOperationException("no free slot");
			}
			long room = assault.Value<long>("maxUnits");
			foreach (JToken party in parties)
			{
				foreach (JToken unit in party["units"])
				{
					room -= unit.Value<long>("count");
				}
			}
			if (room <= 0)
			{
				throw new InvalidOperationException("the assault is full");
			}
			JArray units = new JArray();
			foreach (JToken owned in new List<JToken>(city["units"] ?? new JArray()))
			{
				long count = Math.Min(room, owned.Value<long>("count"));
				if (count > 0)
				{
					AddUnits(city, owned.Value<long>("unitId"), -count);
					units.Add(new JObject { ["unitId"] = owned["unitId"], ["count"] = count });
					room -= count;
				}
			}
			if (units.Count == 0)
			{
				throw new InvalidOperationException("no warriors in the city");
			}
			parties.Add(new JObject { ["userId"] = user["id"], ["name"] = user["name"], ["time"] = assault["way"], ["units"] = units });
			assault["status"] = "Gathering";
			foreach (JToken boost in new List<JToken>(user["boosts"] ?? new JArray()))
			{
				if (boost.Value<string>("type") == "NonAgression")
				{
					boost.Remove();
				}
			}
			return Marches(city);
		}

		/// <summary>Takes the user's party out of the assault: it marches home in the seconds of the assault's way.</summary>
		private JToken LeaveAssault(JObject body)
		{
			JObject city = City(body);
			JObject assault = Assault(body);
			JObject party = Find(assault["parties"], "userId", User().Value<long>("id")) ?? throw new InvalidOperationException("not in the assault");
			party.Remove();
			AddReturn(city, assault.Value<string>("target"), true, party["units"], assault.Value<long>("way"));
			bool gathering = false;
			foreach (JToken other in assault["parties"])
			{
				gathering |= other.Value<long>("time") > 0;
			}
			assault["status"] = gathering ? "Gathering" : "AwaitingToStart";
			return Marches(city);
		}

		/// <summary>Opens a blocked slot of the assault for an item of its kind, or its gold.</summary>
		private JToken UnlockAssaultSlot(JObject body)
		{
			JObject city = City(body);
			JObject assault = Assault(body);
			if (assault.Value<int>("openSlots") >= assault.Value<int>("slots"))
			{
				throw new InvalidOperationException("no blocked slot");
			}
			Pay(city, "AssaultSlot");
			assault["openSlots"] = assault.Value<int>("openSlots") + 1;
			return Marches(city);
		}

		/// <summary>Makes the assault start sooner, after one of the dictionary's start times; its leader's.</summary>
		private JToken AssaultStartTime(JObject body)
		{
			JObject city = City(body);
			JObject assault = Assault(body);
			if (assault.Value<long>("leaderId") != User().Value<long>("id"))
			{
				throw new InvalidOperationException("only the leader sets the start");
			}
			JArray times = (JArray)State["dictionary"]["clientSettings"]["assaultStartTimes"];
			long index = Number(body, "timeIndex");
			if (index < 0 || index >= times.Count || times[(int)index].Value<long>() >= assault.Value<long>("time"))
			{
				throw new InvalidOperationException("no such sooner start");
			}
			assault["time"] = times[(int)index];
			return Marches(city);
		}

		private static JObject March(JObject city, JObject body)
		{
			return Find(city["marches"], "id", Number(body, "marchId")) ?? throw new InvalidOperationException("no such march");
		}

		/// <summary>The assault of the user's alliance.</summary>
		private JObject Assault(JObject body)
		{
			JObject assault = Find(State["assaults"], "id", Number(body, "assaultId")) ?? throw new InvalidOperationException("no such assault");
			if (assault.Value<long>("allianceId") != User().Value<long>("allianceId"))
			{
				throw new InvalidOperationException("not an assault of the user's alliance");
			}
			return assault;
		}

		/// <summary>Whether the city has a building of the requirement's type at its level or above.</summary>
		private static bool Meets(JObject city, JToken requirement)
		{
			foreach (JToken building in city["buildings"])
			{
				if (building.Value<long>("id") == requirement.Value<long>("buildingId") && building.Value<int>("level") >= requirement.Value<int>("level"))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>Turns the march home, to be back in the seconds given.</summary>
		private static void Home(JObject march, long way)
		{
			march["type"] = "in";
			march["marchType"] = "Return";
			march["time"] = way;
			march["total"] = way;
		}

		/// <summary>Adds a march of the warriors coming home to the city in the seconds given.</summary>
		private static void AddReturn(JObject city, string target, bool assault, JToken units, long way)
		{
			if (!(city["marches"] is JArray marches))
			{
				marches = new JArray();
				city["marches"] = marches;
			}
			long id = 0;
			foreach (JToken march in marches)
			{
				id = Math.Max(id, march.Value<long>("id"));
			}
			marches.Add(new JObject { ["id"] = id + 1, ["type"] = "in", ["marchType"] = "Return", ["assault"] = assault, ["target"] = target, ["units"] = units.DeepClone(), ["walkers"] = 1, ["time"] = way, ["total"] = way });
		}

		/// <summary>The city's warriors, resources, marches, reinforcements and hero, the user's items and boosts, and the alliance's assaults.</summary>
		private JObject Marches(JObject city)
		{
			JObject user = User();
			JObject answer = Units(city);
			answer["items"] = user["items"]?.DeepClone() ?? new JArray();
			answer["boosts"] = user["boosts"]?.DeepClone() ?? new JArray();
			answer["marches"] = city["marches"]?.DeepClone() ?? new JArray();
			answer["reinforcements"] = city["reinforcements"]?.DeepClone() ?? new JArray();
			answer["sentReinforcements"] = city["sentReinforcements"]?.DeepClone() ?? new JArray();
			answer["hero"] = city["hero"]?.DeepClone();
			JArray assaults = new JArray();
			foreach (JToken assault in State["assaults"] ?? new JArray())
			{
				if (assault.Value<long>("allianceId") == user.Value<long>("allianceId"))
				{
					assaults.Add(assault.DeepClone());
				}
			}
			answer["assaults"] = assaults;
			return answer;
		}
	}
}
