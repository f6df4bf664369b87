// The game server stand-in: the account's requests (names, avatar, news, support, push notifications).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private JToken Rename(JObject body)
		{
			string name = Text(body, "name");
			JObject user = User();
			user["name"] = name;
			foreach (JToken alliance in State["alliances"] ?? new JArray())
			{
				JObject member = Find(alliance["members"], "id", user.Value<long>("id"));
				if (member != null)
				{
					member["name"] = name;
				}
			}
			return new JObject { ["name"] = name };
		}

		private JToken RenameCity(JObject body)
		{
			long cityId = Number(body, "cityId");
			JObject city = Find(State["cities"], "id", cityId) ?? throw new InvalidOperationException("no such city");
			city["name"] = Text(body, "name");
			return new JObject { ["cityId"] = cityId, ["name"] = city["name"] };
		}

		/// <summary>A new avatar costs one item of type RenameUser, or else the item's price in gold of the current city.</summary>
		private JToken SetAvatar(JObject body)
		{
			string avatar = Text(body, "avatar");
			JObject user = User();
			if (!(State["dictionary"]?["avatars"] is JArray avatars) || !avatars.Values<string>().Contains(avatar))
			{
				throw new InvalidOperationException("no such avatar");
			}
			JObject city = Find(State["cities"], "id", user.Value<long>("currentCityId")) ?? throw new InvalidOperationException("no current city");
			Pay(city, "RenameUser");
			user["avatar"] = avatar;
			return new JObject { ["avatar"] = avatar, ["items"] = user["items"].DeepClone(), ["cityId"] = city["id"], ["resources"] = city["resources"].DeepClone() };
		}

		private JObject ItemOfType(string type)
		{
			foreach (JToken item in State["dictionary"]["items"])
			{
				if (item.Value<string>("type") == type)
				{
					return (JObject)item;
				}
			}
			return null;
		}

		/// <summary>Spends one of the user's items of the type; false when the user has none.</summary>
		private bool UseItem(string type)
		{
			JObject info = ItemOfType(type);
			return info != null && Spend(info.Value<long>("id"));
		}

		/// <summary>Spends one of the user's items; false when the user has none.</summary>
		private bool Spend(long itemId)
		{
			JObject owned = Find(User()["items"], "itemId", itemId);
			if (owned == null || owned.Value<long>("count") <= 0)
			{
				return false;
			}
			owned["count"] = owned.Value<long>("count") - 1;
			if (owned.Value<long>("count") == 0)
			{
				owned.Remove();
			}
			return true;
		}

		private JToken SupportTicket(JObject body)
		{
			string text = Text(body, "text");
			if (!(State["supportTickets"] is JArray tickets))
			{
				tickets = new JArray();
				State["supportTickets"] = tickets;
			}
			long ticketId = tickets.Count + 1;
			tickets.Add(new JObject { ["id"] = ticketId, ["gameKey"] = Text(body, "gameKey"), ["text"] = text });
			return new JObject { ["ticketId"] = ticketId };
		}

		private JToken PushNotification(JObject body)
		{
			int index = (int)Number(body, "index");
			JArray switches = User()["pushNotifications"] as JArray ?? throw new InvalidOperationException("no push notifications");
			if (index < 0 || index >= switches.Count)
			{
				throw new InvalidOperationException("no such push notification");
			}
			switches[index] = body.Value<bool>("enabled");
			return new JObject { ["pushNotifications"] = switches.DeepClone() };
		}
	}
}
