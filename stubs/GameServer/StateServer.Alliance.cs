// Part of the game server stand-in: the alliances, their list and search, info, create, join,
// requests and their withdrawal, leave and expel.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		/// <summary>The alliances whose names hold the text of "name" (all for none), with the user's requests and invitations.</summary>
		private JToken Alliances(JObject body)
		{
			string name = (body.Value<string>("name") ?? "").Trim();
			JArray alliances = new JArray();
			foreach (JObject alliance in AllAlliances())
			{
				if (alliance.Value<string>("name").IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					alliances.Add(Summary(alliance));
				}
			}
			JObject answer = UserRequests();
			answer["alliances"] = alliances;
			return answer;
		}

		private JToken AllianceInfo(JObject body)
		{
			return Alliance(Number(body, "allianceId"));
		}

		/// <summary>A new alliance of a free name and tag with the user as its leader; the user's requests are dropped.</summary>
		private JToken CreateAlliance(JObject body)
		{
			JObject user = User();
			if (user.Value<long>("allianceId") != 0)
			{
				throw new InvalidOperationException("already in an alliance");
			}
			string name = Text(body, "name");
			string tag = Text(body, "tag");
			string status = body.Value<string>("status") ?? "Open";
			if (status != "Open" && status != "Closed")
			{
				throw new InvalidOperationException("no such alliance status");
			}
			foreach (JObject other in AllAlliances())
			{
				if (string.Equals(other.Value<string>("name"), name, StringComparison.OrdinalIgnoreCase))
				{
					throw new InvalidOperationException("alliance name taken");
				}
				if (string.Equals(other.Value<string>("tag"), tag, StringComparison.OrdinalIgnoreCase))
				{
					throw new InvalidOperationException("alliance tag taken");
				}
			}
			long userId = user.Value<long>("id");
			JObject alliance = new JObject
			{
				["id"] = AllAlliances().Select(a => a.Value<long>("id")).DefaultIfEmpty(0).Max() + 1,
				["name"] = name,
				["tag"] = tag,
				["gerb"] = body.Value<string>("gerb") ?? "0;0;0;0",
				["status"] = status,
				["description"] = "",
				["leaderId"] = userId,
				["maxMembers"] = State["dictionary"]?["clientSettings"]?.Value<int?>("allianceMaxMembers") ?? 30,
				["members"] = new JArray { Member(user, 1) },
				["wall"] = new JArray(),
				["requests"] = new JArray(),
				["invitations"] = new JArray()
			};
			AllAlliances().Add(alliance);
			user["allianceId"] = alliance["id"];
			DropRequests(userId);
			return alliance;
		}

		/// <summary>Takes the user into an open alliance, or a closed one that invited him, while it has room; the user's requests are dropped.</summary>
		private JToken JoinAlliance(JObject body)
		{
			long allianceId = Number(body, "allianceId");
			JObject user = User();
			if (user.Value<long>("allianceId") != 0)
			{
				throw new InvalidOperationException("already in an alliance");
			}
			JObject alliance = Alliance(allianceId);
			long userId = user.Value<long>("id");
			if (alliance.Value<string>("status") == "Closed" && Find(alliance["invitations"], "userId", userId) == null)
			{
				throw new InvalidOperationException("closed alliance: send a request");
			}
			JArray members = AllianceList(alliance, "members");
			if (members.Count >= (alliance.Value<int?>("maxMembers") ?? int.MaxValue))
			{
				throw new InvalidOperationException("alliance full");
			}
			members.Add(Member(user, 0));
			user["allianceId"] = allianceId;
			DropRequests(userId);
			return alliance;
		}

		/// <summary>The user's request to join a closed alliance, sent once.</summary>
		private JToken RequestAlliance(JObject body)
		{
			JObject user = User();
			if (user.Value<long>("allianceId") != 0)
			{
				throw new InvalidOperationException("already in an alliance");
			}
			JObject alliance = Alliance(Number(body, "allianceId"));
			if (alliance.Value<string>("status") != "Closed")
			{
				throw new InvalidOperationException("open alliance: join it");
			}
			JArray requests = AllianceList(alliance, "requests");
			if (Find(requests, "userId", user.Value<long>("id")) != null)
			{
				throw new InvalidOperationException("request already sent");
			}
			requests.Add(new JObject { ["userId"] = user["id"], ["name"] = user["name"], ["power"] = user["power"] });
			return UserRequests();
		}

		private JToken CancelAllianceRequest(JObject body)
		{
			JObject alliance = Alliance(Number(body, "allianceId"));
			JObject request = Find(alliance["requests"], "userId", User().Value<long>("id")) ?? throw new InvalidOperationException("no such request");
			request.Remove();
			return UserRequests();
		}

		/// <summary>The user leaves the alliance; its leader only as its last member, and a last member's leaving ends it.</summary>
		private JToken LeaveAlliance()
		{
			JObject user = User();
			long allianceId = user.Value<long>("allianceId");
			if (allianceId == 0)
			{
				throw new InvalidOperationException("not in an alliance");
			}
			JObject alliance = Alliance(allianceId);
			long userId = user.Value<long>("id");
			JArray members = AllianceList(alliance, "members");
			if (alliance.Value<long>("leaderId") == userId && members.Count > 1)
			{
				throw new InvalidOperationException("the leader hands the leadership over first");
			}
			Find(members, "id", userId)?.Remove();
			if (members.Count == 0)
			{
				alliance.Remove();
			}
			user["allianceId"] = 0;
			return new JObject { ["allianceId"] = allianceId, ["userId"] = userId };
		}

		private JObject Alliance(long allianceId)
		{
			return Find(State["alliances"], "id", allianceId) ?? throw new InvalidOperationException("no such alliance");
		}

		/// <summary>The state's alliances, made empty where there are none.</summary>
		private JArray AllAlliances()
		{
			if (!(State["alliances"] is JArray alliances))
			{
				alliances = new JArray();
				State["alliances"] = alliances;
			}
			return alliances;
		}

		/// <summary>The alliance's list of the name, made empty where there is none.</summary>
		private static JArray AllianceList(JObject alliance, string name)
		{
			if (!(alliance[name] is JArray list))
			{
				list = new JArray();
				alliance[name] = list;
			}
			return list;
		}

		/// <summary>An alliance as the list shows it: no members, but their count and power and the leader's name.</summary>
		private static JObject Summary(JObject alliance)
		{
			JArray members = AllianceList(alliance, "members");
			long leaderId = alliance.Value<long>("leaderId");
			return new JObject
			{
				["id"] = alliance.Value<long>("id"),
				["name"] = alliance.Value<string>("name"),
				["tag"] = alliance.Value<string>("tag"),
				["gerb"] = alliance.Value<string>("gerb"),
				["status"] = alliance.Value<string>("status") ?? "Open",
				["description"] = alliance.Value<string>("description") ?? "",
				["leaderId"] = leaderId,
				["leaderName"] = Find(members, "id", leaderId)?.Value<string>("name") ?? "",
				["membersCount"] = members.Count,
				["maxMembers"] = alliance.Value<int?>("maxMembers") ?? 0,
				["power"] = members.Sum(m => m.Value<long>("power"))
			};
		}

		private static JObject Member(JObject user, int role)
		{
			return new JObject { ["id"] = user["id"], ["name"] = user["name"], ["role"] = role, ["power"] = user["power"] };
		}

		/// <summary>The ids of the alliances the user asked to join and of those that invited him.</summary>
		private JObject UserRequests()
		{
			long userId = User().Value<long>("id");
			JArray requests = new JArray();
			JArray invitations = new JArray();
			foreach (JObject alliance in AllAlliances())
			{
				if (Find(alliance["requests"], "userId", userId) != null)
				{
					requests.Add(alliance.Value<long>("id"));
				}
				if (Find(alliance["invitations"], "userId", userId) != null)
				{
					invitations.Add(alliance.Value<long>("id"));
				}
			}
			return new JObject { ["requests"] = requests, ["invitations"] = invitations };
		}

		/// <summary>Takes the user's requests and invitations off every alliance.</summary>
		private void DropRequests(long userId)
		{
			foreach (JObject alliance in AllAlliances())
			{
				Find(alliance["requests"], "userId", userId)?.Remove();
				Find(alliance["invitations"], "userId", userId)?.Remove();
			}
		}
	}
}
