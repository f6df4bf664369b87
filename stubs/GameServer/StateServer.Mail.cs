// The game server stand-in: mail (letters read, sent and deleted, a system mail's presents taken once), contacts and the blacklist.
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private const int MaxCommentLength = 120;

		private JToken ReadMail(JObject body)
		{
			JObject mail = FindMail(body);
			mail["read"] = true;
			return new JObject { ["mail"] = mail.DeepClone() };
		}

		/// <summary>Adds the user's letter to the player of the name to the mails.</summary>
		private JToken SendMail(JObject body)
		{
			string subject = Text(body, "subject");
			string text = Text(body, "text");
			JObject user = User();
			JObject player = FindPlayer(Text(body, "to"));
			if (player.Value<long>("id") == user.Value<long>("id"))
			{
				throw new InvalidOperationException("a letter to oneself");
			}
			if (!(State["mails"] is JArray mails))
			{
				mails = new JArray();
				State["mails"] = mails;
			}
			long id = 0;
			foreach (JToken mail in mails)
			{
				id = Math.Max(id, mail.Value<long>("id"));
			}
			JObject sent = new JObject
			{
				["id"] = id + 1,
				["fromId"] = user["id"],
				["fromName"] = user["name"],
				["toId"] = player["id"],
				["toName"] = player["name"],
				["subject"] = subject,
				["text"] = text,
				["time"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
				["read"] = true
			};
			mails.Add(sent);
			return new JObject { ["mail"] = sent.DeepClone() };
		}

		private JToken DeleteMail(JObject body)
		{
			JObject mail = FindMail(body);
			mail.Remove();
			return new JObject { ["mailId"] = mail["id"] };
		}

		/// <summary>Gives a system mail's presents to the user and the current city, once.</summary>
		private JToken TakeMailPresents(JObject body)
		{
			JObject mail = FindMail(body);
			JObject system = mail["system"] as JObject ?? throw new InvalidOperationException("not a system mail");
			if (!(system["presents"] is JArray presents) || presents.Count == 0)
			{
				throw new InvalidOperationException("no presents");
			}
			if (system.Value<bool>("taken"))
			{
				throw new InvalidOperationException("presents already taken");
			}
			JObject city = CurrentCity();
			CreditPresents(city, presents);
			system["taken"] = true;
			mail["read"] = true;
			JObject answer = Items(city);
			answer["mail"] = mail.DeepClone();
			return answer;
		}

		private JToken AddContact(JObject body)
		{
			JArray contacts = UserList("contacts");
			JObject player = FindPlayer(Text(body, "name"));
			if (Find(contacts, "id", player.Value<long>("id")) != null)
			{
				throw new InvalidOperationException("already a contact");
			}
			contacts.Add(new JObject { ["id"] = player["id"], ["name"] = player["name"], ["comment"] = Comment(body) });
			return new JObject { ["contacts"] = contacts.DeepClone() };
		}

		private JToken DeleteContact(JObject body)
		{
			JArray contacts = UserList("contacts");
			JObject contact = Find(contacts, "id", Number(body, "userId")) ?? throw new InvalidOperationException("no such contact");
			contact.Remove();
			return new JObject { ["contacts"] = contacts.DeepClone() };
		}

		/// <summary>Puts the player of the name on the user's blacklist with the comment.</summary>
		private JToken BlockPlayer(JObject body)
		{
			JArray blacklist = UserList("blacklist");
			JObject player = FindPlayer(Text(body, "name"));
			string comment = Comment(body);
			if (player.Value<long>("id") == User().Value<long>("id"))
			{
				throw new InvalidOperationException("blocking oneself");
			}
			if (Find(blacklist, "id", player.Value<long>("id")) != null)
			{
				throw new InvalidOperationException("already blocked");
			}
			blacklist.Add(new JObject { ["id"] = player["id"], ["name"] = player["name"], ["comment"] = comment });
			return new JObject { ["blacklist"] = blacklist.DeepClone() };
		}

		private JToken UnblockPlayer(JObject body)
		{
			JArray blacklist = UserList("blacklist");
			JObject blocked = Find(blacklist, "id", Number(body, "userId")) ?? throw new InvalidOperationException("not blocked");
			blocked.Remove();
			return new JObject { ["blacklist"] = blacklist.DeepClone() };
		}

		private JObject FindMail(JObject body)
		{
			return Find(State["mails"], "id", Number(body, "mailId")) ?? throw new InvalidOperationException("no such mail");
		}

		/// <summary>The player of the name: the user, one of the players, or an alliance member.</summary>
		private JObject FindPlayer(string name)
		{
			JArray players = new JArray(User().DeepClone());
			foreach (JToken player in State["players"] ?? new JArray())
			{
				players.Add(player.DeepClone());
			}
			foreach (JToken alliance in State["alliances"] ?? new JArray())
			{
				foreach (JToken member in alliance["members"] ?? new JArray())
				{
					players.Add(member.DeepClone());
				}
			}
			foreach (JToken player in players)
			{
				if (string.Equals(player.Value<string>("name"), name, StringComparison.OrdinalIgnoreCase))
				{
					return new JObject { ["id"] = player["id"], ["name"] = player["name"] };
				}
			}
			throw new InvalidOperationException("no such player");
		}

		/// <summary>The comment of the body, up to its length limit.</summary>
		private static string Comment(JObject body)
		{
			string comment = (body.Value<string>("comment") ?? "").Trim();
			if (comment.Length > MaxCommentLength)
			{
				throw new InvalidOperationException("comment too long");
			}
			return comment;
		}

		/// <summary>The user's list of the name, made empty where there is none.</summary>
		private JArray UserList(string name)
		{
			JObject user = User();
			if (!(user[name] is JArray list))
			{
				list = new JArray();
				user[name] = list;
			}
			return list;
		}
	}
}
