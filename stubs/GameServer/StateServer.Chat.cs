// The game server stand-in: the chat (the common room and the user's alliance's room; a message is kept with its sender's marks).
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private const int MaxChatMessageLength = 500;

		/// <summary>The room's messages newer than the one given.</summary>
		private JToken ChatMessages(JObject body)
		{
			return NewerChatMessages(ChatRoom(body), body.Value<long?>("after") ?? 0);
		}

		/// <summary>Keeps the user's message in the room with the user's alliance tag and VIP level; answers the messages newer than the one given.</summary>
		private JToken SendChatMessage(JObject body)
		{
			string room = ChatRoom(body);
			string text = Text(body, "message");
			if (text.Length > MaxChatMessageLength)
			{
				throw new InvalidOperationException("message too long");
			}
			JObject user = User();
			long allianceId = user.Value<long?>("allianceId") ?? 0;
			JObject alliance = allianceId == 0 ? null : Find(State["alliances"], "id", allianceId);
			if (!(State["chat"] is JObject chat))
			{
				chat = new JObject();
				State["chat"] = chat;
			}
			if (!(chat[room] is JArray messages))
			{
				messages = new JArray();
				chat[room] = messages;
			}
			long id = 0;
			foreach (JToken message in messages)
			{
				id = Math.Max(id, message.Value<long>("id"));
			}
			messages.Add(new JObject
			{
				["id"] = id + 1,
				["userId"] = user.Value<long>("id"),
				["firstName"] = user.Value<string>("name"),
				["lastName"] = user.Value<string>("lastName") ?? "",
				["allianceTag"] = alliance?.Value<string>("tag") ?? "",
				["vipLevel"] = (user.Value<double?>("vipRemainingTime") ?? 0) > 0 ? user.Value<int?>("vipLevel") ?? 0 : 0,
				["system"] = false,
				["message"] = text,
				["time"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
			});
			return NewerChatMessages(room, body.Value<long?>("after") ?? 0);
		}

		/// <summary>The room's name in the state; the alliance's room only for a member, of the alliance given where one is.</summary>
		private string ChatRoom(JObject body)
		{
			switch (Text(body, "room"))
			{
				case "Common":
					return "common";
				case "Alliance":
					long allianceId = User().Value<long?>("allianceId") ?? 0;
					long roomId = body.Value<long?>("roomId") ?? 0;
					if (allianceId == 0 || (roomId != 0 && roomId != allianceId))
					{
						throw new InvalidOperationException("not a member of the alliance");
					}
					return "alliance";
				default:
					throw new InvalidOperationException("no such room");
			}
		}

		private JObject NewerChatMessages(string room, long after)
		{
			JArray newer = new JArray();
			foreach (JToken message in State["chat"]?[room] as JArray ?? new JArray())
			{
				if (message.Value<long>("id") > after)
				{
					newer.Add(message.DeepClone());
				}
			}
			return new JObject { ["messages"] = newer };
		}
	}
}
