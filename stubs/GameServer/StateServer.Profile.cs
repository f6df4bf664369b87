// The game server stand-in: players' profiles, and getting acquainted on a new account.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		/// <summary>The profile of the user, or of one of the state's other players; an unknown id is refused.</summary>
		private JToken Profile(JObject body)
		{
			long userId = Number(body, "userId");
			JObject user = User();
			JObject answer;
			if (userId == user.Value<long>("id"))
			{
				JObject city = CurrentCity();
				answer = new JObject
				{
					["id"] = userId,
					["name"] = user["name"],
					["avatar"] = user["avatar"],
					["power"] = user["power"],
					["allianceId"] = user["allianceId"],
					["city"] = city["name"],
					["point"] = city["point"].DeepClone(),
					["heroLevel"] = city["hero"] is JObject hero ? hero.Value<int>("level") : 0,
					["lastVisit"] = 0
				};
			}
			else
			{
				answer = (JObject)(Find(State["players"], "id", userId) ?? throw new InvalidOperationException("no such player")).DeepClone();
			}
			long allianceId = answer.Value<long?>("allianceId") ?? 0;
			answer["alliance"] = allianceId == 0 ? JValue.CreateNull() : Alliance(allianceId).DeepClone();
			return answer;
		}

		/// <summary>Saves a new account's name and avatar, free and once; the avatar must be one of the dictionary's.</summary>
		private JToken Acquaint(JObject body)
		{
			JObject user = User();
			if (user.Value<bool?>("acquainted") ?? true)
			{
				throw new InvalidOperationException("already acquainted");
			}
			string avatar = Text(body, "avatar");
			if (!(State["dictionary"]?["avatars"] is JArray avatars) || !avatars.Values<string>().Contains(avatar))
			{
				throw new InvalidOperationException("no such avatar");
			}
			JToken renamed = Rename(body);
			user["avatar"] = avatar;
			user["acquainted"] = true;
			return new JObject { ["name"] = renamed["name"], ["avatar"] = avatar };
		}
	}
}
