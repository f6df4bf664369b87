// The game server stand-in: the world map (locations around a place, bookmarks, moving a city with its relocation item).
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private const long ManorId = 5;

		private JToken WorldLocations(JObject body)
		{
			long x = Number(body, "x");
			long y = Number(body, "y");
			long radius = Number(body, "radius");
			JArray found = new JArray();
			foreach (JObject location in KingdomLocations(Number(body, "z")))
			{
				if (Math.Abs(location.Value<long>("x") - x) <= radius && Math.Abs(location.Value<long>("y") - y) <= radius)
				{
					found.Add(location);
				}
			}
			return new JObject { ["locations"] = found };
		}

		private JToken AddBookmark(JObject body)
		{
			JObject user = User();
			if (!(user["bookmarks"] is JArray bookmarks))
			{
				bookmarks = new JArray();
				user["bookmarks"] = bookmarks;
			}
			if (bookmarks.Count >= user.Value<long>("bookmarkQuantity"))
			{
				throw new InvalidOperationException("no free bookmark");
			}
			long x = Number(body, "x");
			long y = Number(body, "y");
			if (!OnMap(x, y))
			{
				throw new InvalidOperationException("off the map");
			}
			long id = 1;
			foreach (JToken bookmark in bookmarks)
			{
				id = Math.Max(id, bookmark.Value<long>("id") + 1);
			}
			bookmarks.Add(new JObject { ["id"] = id, ["name"] = Text(body, "name"), ["x"] = x, ["y"] = y, ["z"] = Number(body, "z") });
			return Bookmarks();
		}

		private JToken RenameBookmark(JObject body)
		{
			Bookmark(body)["name"] = Text(body, "name");
			return Bookmarks();
		}

		private JToken DeleteBookmark(JObject body)
		{
			Bookmark(body).Remove();
			return Bookmarks();
		}

		private JToken RelocationConditions(JObject body)
		{
			return new JObject { ["conditions"] = Conditions(City(body)) };
		}

		/// <summary>Moves the city to an empty place of its kingdom for one relocation item, once it meets the conditions.</summary>
		private JToken Relocate(JObject body)
		{
			JObject city = City(body);
			JObject point = (JObject)city["point"];
			long x = Number(body, "x");
			long y = Number(body, "y");
			if (Number(body, "z") != point.Value<long>("z"))
			{
				throw new InvalidOperationException("another kingdom");
			}
			if (!OnMap(x, y))
			{
				throw new InvalidOperationException("off the map");
			}
			foreach (JToken location in KingdomLocations(point.Value<long>("z")))
			{
				if (location.Value<long>("x") == x && location.Value<long>("y") == y)
				{
					throw new InvalidOperationException("the place is taken");
				}
			}
			if (Conditions(city).Count > 0)
			{
				throw new InvalidOperationException("conditions not met");
			}
			if (!UseItem("Teleport"))
			{
				throw new InvalidOperationException("no relocation item");
			}
			point["x"] = x;
			point["y"] = y;
			JObject answer = Items(city);
			answer["point"] = point.DeepClone();
			return answer;
		}

		private JObject World()
		{
			return State["world"] as JObject ?? new JObject();
		}

		private bool OnMap(long x, long y)
		{
			long size = World().Value<long?>("size") ?? 500;
			return x >= 0 && y >= 0 && x < size && y < size;
		}

		/// <summary>The kingdom's locations: the world's, the places the user's forces hold, and the user's cities.</summary>
		private JArray KingdomLocations(long z)
		{
			JArray all = new JArray();
			foreach (JToken location in World()["locations"] ?? new JArray())
			{
				if (location.Value<long>("z") == z)
				{
					JObject copy = (JObject)location.DeepClone();
					JObject city = Find(State["cities"], "id", copy.Value<long?>("cityId") ?? 0);
					if (city != null)
					{
						copy["user"] = Owner(city);
					}
					all.Add(copy);
				}
			}
			foreach (JToken city in State["cities"])
			{
				JObject point = (JObject)city["point"];
				if (point.Value<long>("z") == z)
				{
					all.Add(new JObject { ["x"] = point["x"], ["y"] = point["y"], ["z"] = z, ["type"] = "City", ["cityId"] = city["id"], ["user"] = Owner((JObject)city) });
				}
			}
			return all;
		}

		/// <summary>The user as a location shows its holder: with the city's level, the manor's.</summary>
		private JObject Owner(JObject city)
		{
			JObject user = User();
			long allianceId = user.Value<long?>("allianceId") ?? 0;
			JObject alliance = Find(State["alliances"], "id", allianceId);
			JObject manor = Find(city["buildings"], "id", ManorId);
			return new JObject
			{
				["id"] = user["id"],
				["name"] = user["name"],
				["cityLevel"] = manor?["level"] ?? 0,
				["allianceId"] = alliance == null ? 0 : allianceId,
				["alliance"] = alliance?["name"],
				["power"] = user["power"]
			};
		}

		/// <summary>The conditions of moving the city it does not meet.</summary>
		private JArray Conditions(JObject city)
		{
			JArray unmet = new JArray();
			if (Has(city["marches"], "out"))
			{
				unmet.Add("NoMarches");
			}
			foreach (JToken location in World()["locations"] ?? new JArray())
			{
				if (location.Value<long?>("cityId") == city.Value<long>("id"))
				{
					unmet.Add("NoGarrisons");
					break;
				}
			}
			if (Has(city["incomingMarches"], "reinforcement"))
			{
				unmet.Add("NoReinforcesOtherJarls");
			}
			if (Has(city["incomingMarches"], "attack"))
			{
				unmet.Add("NoOnslaughts");
			}
			return unmet;
		}

		private static bool Has(JToken marches, string type)
		{
			foreach (JToken march in marches ?? new JArray())
			{
				if (march.Value<string>("type") == type)
				{
					return true;
				}
			}
			return false;
		}

		private JObject Bookmark(JObject body)
		{
			return Find(User()["bookmarks"], "id", Number(body, "id")) ?? throw new InvalidOperationException("no such bookmark");
		}

		private JObject Bookmarks()
		{
			return new JObject { ["bookmarks"] = User()["bookmarks"].DeepClone() };
		}
	}
}
