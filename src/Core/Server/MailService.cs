/*
 * Wraps the mail endpoints, each returning true only when the server answered and the local
 * MailManager was updated from that answer. Shared static helpers turn an answer into a bool: null
 * gives false, and otherwise one key of the answer goes to MailManager.
 */
using Newtonsoft.Json.Linq;

public class MailService
{
	private readonly Server _server;

	public MailService(Server server)
	{
		_server = server;
	}

	/// <summary>Marks the letter read.</summary>
	public bool Read(long mailId)
	{
		return ReadMail(_server.Post("mail/read", new JObject { ["mailId"] = mailId }));
	}

	/// <summary>Sends a letter to the player of the name; the letter sent joins the user's.</summary>
	public bool Send(string to, string subject, string text)
	{
		JObject answer = _server.Post("mail/send", new JObject { ["to"] = to, ["subject"] = subject, ["text"] = text });
		if (answer == null)
		{
			return false;
		}
		// The sent letter, as the server returns it, is added to the local mail.
		CoreBase.Game.MailManager.Add((JObject)answer["mail"]);
		return true;
	}

	public bool Delete(long mailId)
	{
		JObject answer = _server.Post("mail/delete", new JObject { ["mailId"] = mailId });
		if (answer == null)
		{
			return false;
		}
		// Removed by the mailId the answer returns.
		CoreBase.Game.MailManager.Remove((long)answer["mailId"]);
		return true;
	}

	/// <summary>Takes the presents of a system mail: its items and resources are credited, once.</summary>
	public bool TakePresents(long mailId)
	{
		JObject answer = _server.Post("mail/takepresents", new JObject { ["mailId"] = mailId });
		if (answer == null)
		{
			return false;
		}
		// Credits are read from the answer first, then the mail from the same answer is updated,
		// so the letter's changed state follows the credit.
		CoreBase.Game.ReadCredit(answer);
		return ReadMail(answer);
	}

	public bool AddContact(string name, string comment)
	{
		return ReadContacts(_server.Post("mail/addcontact", new JObject { ["name"] = name, ["comment"] = comment }));
	}

	public bool DeleteContact(long userId)
	{
		return ReadContacts(_server.Post("mail/deletecontact", new JObject { ["userId"] = userId }));
	}

	/// <summary>Puts the player of the name on the blacklist with the comment.</summary>
	public bool Block(string name, string comment)
	{
		return ReadBlacklist(_server.Post("mail/block", new JObject { ["name"] = name, ["comment"] = comment }));
	}

	public bool Unblock(long userId)
	{
		return ReadBlacklist(_server.Post("mail/unblock", new JObject { ["userId"] = userId }));
	}

	private static bool ReadMail(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		// Updates the stored letter from the answer's mail object.
		CoreBase.Game.MailManager.Update((JObject)answer["mail"]);
		return true;
	}

	private static bool ReadContacts(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		// Passes the answer's contacts array to MailManager.
		CoreBase.Game.MailManager.ReadContacts((JArray)answer["contacts"]);
		return true;
	}

	private static bool ReadBlacklist(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		// Passes the answer's blacklist array to MailManager.
		CoreBase.Game.MailManager.ReadBlacklist((JArray)answer["blacklist"]);
		return true;
	}
}
