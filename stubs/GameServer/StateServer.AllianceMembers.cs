// Part of the game server stand-in: the user's alliance from inside: roles, expelling, the name and
// tag, description, crest, type and leadership, requests and invitations answered, the wall, letters
// to all members, statistics, and the help of the members' works.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private const int MaxWallMessageLength = 150;
		private const int HelpSeconds = 60;
		private const int HelpPoints = 5;
		private const int MaxHelpPoints = 30;

		/// <summary>Gives a member of a rank below the user's a new role below the user's own, never the leader's.</summary>
		private JToken SetAllianceRole(JObject body)
		{
			JObject alliance = UserAlliance();
			JObject member = Subordinate(alliance, Number(body, "userId"));
			long role = Number(body, "role");
			if (role < 2 || role > 5 || role <= Rank(UserMember(alliance).Value<long>("role")) || role == member.Value<long>("role"))
			{
				throw new InvalidOperationException("role not allowed");
			}
			member["role"] = role;
			return AllianceAnswer(alliance);
		}

		/// <summary>Expels a member of a rank below the user's; his works waiting for help go with him.</summary>
		private JToken ExpelMember(JObject body)
		{
			JObject alliance = UserAlliance();
			long userId = Number(body, "userId");
			Subordinate(alliance, userId).Remove();
			foreach (JToken help in AllianceList(alliance, "helps").Where(h => h.Value<long>("userId") == userId).ToList())
			{
				help.Remove();
			}
			JObject answer = AllianceAnswer(alliance);
			answer["allianceId"] = alliance["id"];
			answer["userId"] = userId;
			return answer;
		}

		/// <summary>A name and tag no other alliance has, for the item of the kind or else its price in gold; by the leader.</summary>
		private JToken RenameAlliance(JObject body)
		{
			JObject alliance = LeadAlliance(false);
			string name = Text(body, "name");
			string tag = Text(body, "tag");
			foreach (JObject other in AllAlliances())
			{
				if (other != alliance && (string.Equals(other.Value<string>("name"), name, StringComparison.OrdinalIgnoreCase) || string.Equals(other.Value<string>("tag"), tag, StringComparison.OrdinalIgnoreCase)))
				{
					throw new InvalidOperationException("alliance name or tag taken");
				}
			}
			JObject answer = PayItem("ChangeAllianceName");
			alliance["name"] = name;
			alliance["tag"] = tag;
			answer["alliance"] = alliance.DeepClone();
			return answer;
		}

		private JToken SetAllianceDescription(JObject body)
		{
			JObject alliance = LeadAlliance(false);
			alliance["description"] = Text(body, "description");
			return AllianceAnswer(alliance);
		}

		/// <summary>A new crest for the item of the kind or else its price in gold; by the leader.</summary>
		private JToken SetAllianceGerb(JObject body)
		{
			JObject alliance = LeadAlliance(false);
			string gerb = Text(body, "gerb");
			JObject answer = PayItem("ChangeAllianceGerb");
			alliance["gerb"] = gerb;
			answer["alliance"] = alliance.DeepClone();
			return answer;
		}

		private JToken SetAllianceStatus(JObject body)
		{
			JObject alliance = LeadAlliance(false);
			string status = Text(body, "status");
			if (status != "Open" && status != "Closed")
			{
				throw new InvalidOperationException("no such alliance status");
			}
			alliance["status"] = status;
			return AllianceAnswer(alliance);
		}

		/// <summary>The leader hands the leadership to another member and becomes a marshal.</summary>
		private JToken SetAllianceLeader(JObject body)
		{
			JObject alliance = LeadAlliance(false);
			long userId = Number(body, "userId");
			JObject member = Find(alliance["members"], "id", userId) ?? throw new InvalidOperationException("no such member");
			JObject user = UserMember(alliance);
			if (member == user)
			{
				throw new InvalidOperationException("already the leader");
			}
			member["role"] = 1;
			user["role"] = 2;
			alliance["leaderId"] = userId;
			return AllianceAnswer(alliance);
		}

		/// <summary>Takes the player who asked into the alliance as a karl, while he is in none and it has room, or turns him down; by the leader or a marshal.</summary>
		private JToken AnswerAllianceRequest(JObject body)
		{
			JObject alliance = LeadAlliance(true);
			long userId = Number(body, "userId");
			JObject request = Find(alliance["requests"], "userId", userId) ?? throw new InvalidOperationException("no such request");
			if (!body.Value<bool>("accept"))
			{
				request.Remove();
				return AllianceAnswer(alliance);
			}
			if (AllAlliances().Any(a => Find(a["members"], "id", userId) != null))
			{
				throw new InvalidOperationException("already in an alliance");
			}
			JArray members = AllianceList(alliance, "members");
			if (members.Count >= (alliance.Value<int?>("maxMembers") ?? int.MaxValue))
			{
				throw new InvalidOperationException("alliance full");
			}
			members.Add(Member(new JObject { ["id"] = userId, ["name"] = request["name"], ["power"] = request.Value<long?>("power") ?? 0 }, 5));
			DropRequests(userId);
			return AllianceAnswer(alliance);
		}

		private JToken CancelAllianceInvitation(JObject body)
		{
			JObject alliance = LeadAlliance(true);
			JObject invitation = Find(alliance["invitations"], "userId", Number(body, "userId")) ?? throw new InvalidOperationException("no such invitation");
			invitation.Remove();
			return AllianceAnswer(alliance);
		}

		private JToken WriteOnAllianceWall(JObject body)
		{
			JObject alliance = UserAlliance();
			string message = Text(body, "message");
			if (message.Length > MaxWallMessageLength)
			{
				throw new InvalidOperationException("message too long");
			}
			AllianceList(alliance, "wall").Add(new JObject { ["userName"] = User()["name"], ["message"] = message });
			return AllianceAnswer(alliance);
		}

		/// <summary>A letter of the user to each other member, added to the mails; by the leader or a marshal.</summary>
		private JToken MessageToAllMembers(JObject body)
		{
			JObject alliance = LeadAlliance(true);
			string subject = Text(body, "subject");
			string text = Text(body, "text");
			JObject user = User();
			if (!(State["mails"] is JArray mails))
			{
				mails = new JArray();
				State["mails"] = mails;
			}
			long id = mails.Select(m => m.Value<long>("id")).DefaultIfEmpty(0).Max();
			JArray sent = new JArray();
			foreach (JObject member in AllianceList(alliance, "members"))
			{
				if (member.Value<long>("id") != user.Value<long>("id"))
				{
					JObject mail = new JObject
					{
						["id"] = ++id,
						["fromId"] = user["id"],
						["fromName"] = user["name"],
						["toId"] = member["id"],
						["toName"] = member["name"],
						["subject"] = subject,
						["text"] = text,
						["time"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
						["read"] = true
					};
					mails.Add(mail);
					sent.Add(mail.DeepClone());
				}
			}
			if (sent.Count == 0)
			{
				throw new InvalidOperationException("no other member");
			}
			return new JObject { ["mails"] = sent };
		}

		private JToken AllianceStatistics(JObject body)
		{
			JObject alliance = Alliance(Number(body, "allianceId"));
			return new JObject { ["statistics"] = alliance["statistics"]?.DeepClone() ?? new JObject() };
		}

		/// <summary>
		/// Helps each other member's work the user has not helped yet: it is shortened and counted,
		/// and leaves the list once helped its most or ended; the user earns points up to the day's most.
		/// </summary>
		private JToken HelpAllMembers()
		{
			JObject alliance = UserAlliance();
			JObject user = User();
			long userId = user.Value<long>("id");
			int helped = 0;
			foreach (JObject help in AllianceList(alliance, "helps").ToList())
			{
				JArray helpers = AllianceList(help, "helpers");
				if (help.Value<long>("userId") != userId && !helpers.Any(h => (long)h == userId))
				{
					helpers.Add(userId);
					help["helps"] = help.Value<int>("helps") + 1;
					help["time"] = Math.Max(0, help.Value<int>("time") - HelpSeconds);
					if (help.Value<int>("helps") >= help.Value<int>("maxHelps") || help.Value<int>("time") == 0)
					{
						help.Remove();
					}
					helped++;
				}
			}
			if (helped == 0)
			{
				throw new InvalidOperationException("no work to help");
			}
			user["allianceHelpPoints"] = Math.Min(MaxHelpPoints, user.Value<int>("allianceHelpPoints") + helped * HelpPoints);
			return Helps(alliance);
		}

		/// <summary>The alliance's works waiting for help, each marked where the user helped it, and the user's points.</summary>
		private JObject Helps(JObject alliance)
		{
			JObject user = User();
			JArray helps = new JArray();
			foreach (JObject help in AllianceList(alliance, "helps"))
			{
				JObject shown = (JObject)help.DeepClone();
				shown.Remove("helpers");
				shown["helped"] = AllianceList(help, "helpers").Any(h => (long)h == user.Value<long>("id"));
				helps.Add(shown);
			}
			return new JObject { ["helps"] = helps, ["points"] = user.Value<int>("allianceHelpPoints"), ["maxPoints"] = MaxHelpPoints };
		}

		private JObject UserAlliance()
		{
			long allianceId = User().Value<long>("allianceId");
			if (allianceId == 0)
			{
				throw new InvalidOperationException("not in an alliance");
			}
			return Alliance(allianceId);
		}

		private JObject UserMember(JObject alliance)
		{
			return Find(alliance["members"], "id", User().Value<long>("id")) ?? throw new InvalidOperationException("not a member");
		}

		/// <summary>The user's alliance where the user is its leader, or, with marshals, one of them.</summary>
		private JObject LeadAlliance(bool marshals)
		{
			JObject alliance = UserAlliance();
			long role = UserMember(alliance).Value<long>("role");
			if (role != 1 && !(marshals && role == 2))
			{
				throw new InvalidOperationException("the user's role does not allow it");
			}
			return alliance;
		}

		/// <summary>The member of the id, another of a rank below the user's, where the user is the leader or a marshal.</summary>
		private JObject Subordinate(JObject alliance, long userId)
		{
			long rank = Rank(UserMember(alliance).Value<long>("role"));
			JObject member = Find(alliance["members"], "id", userId) ?? throw new InvalidOperationException("no such member");
			if (rank > 2 || Rank(member.Value<long>("role")) <= rank)
			{
				throw new InvalidOperationException("the user's role does not allow it");
			}
			return member;
		}

		/// <summary>The role's place: the leader (1) first, no role (0) after the karls (5).</summary>
		private static long Rank(long role)
		{
			return role == 0 ? 6 : role;
		}

		/// <summary>Spends one item of the type, or else its price in gold of the current city; the items and resources after it.</summary>
		private JObject PayItem(string type)
		{
			JObject city = CurrentCity();
			Pay(city, type);
			return Items(city);
		}

		private static JObject AllianceAnswer(JObject alliance)
		{
			return new JObject { ["alliance"] = alliance.DeepClone() };
		}
	}
}
