using System;
using System.Collections.Generic;
using System.Globalization;
using Braredex.Vikings.Server.API;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>
/// The user's mail: letters and system mails, the contacts and the blacklist; a letter of a
/// blocked player is not listed.
/// </summary>
public class MailManager
{
	private readonly long _userId;
	private readonly ReportManager _reports;

	public MailManager(long userId, ReportManager reports, JArray mails, JArray contacts, JArray blacklist)
	{
		_userId = userId;
		_reports = reports;
		foreach (JObject mail in mails ?? new JArray())
		{
			Mails.Add(ReadMail(mail));
		}
		ReadContacts(contacts);
		ReadBlacklist(blacklist);
	}

	/// <summary>Raised when letters are read, taken, deleted, or the blacklist hides or shows some.</summary>
	public event Action MailsChanged;

	/// <summary>Raised with a letter the user sent.</summary>
	public event Action<MailData> MailAdded;

	public event Action ContactsChanged;

	public event Action BlacklistChanged;

	public List<MailData> Mails { get; } = new List<MailData>();

	public List<ContactData> Contacts { get; } = new List<ContactData>();

	public List<ContactData> Blacklist { get; } = new List<ContactData>();

	/// <summary>The letters between players, newest first, without reports and those of blocked players.</summary>
	public List<MailData> GetPrivateMails()
	{
		List<MailData> mails = Mails.FindAll(m => m.System == null && !(m is ReportMailData) && !IsBlocked(OtherId(m)));
		mails.Sort((a, b) => b.Time.CompareTo(a.Time));
		return mails;
	}

	public List<MailData> GetSystemMails()
	{
		List<MailData> mails = Mails.FindAll(m => m.System != null);
		mails.Sort((a, b) => b.Time.CompareTo(a.Time));
		return mails;
	}

	public bool IsBlocked(long userId)
	{
		return Blacklist.Exists(c => c.Id == userId);
	}

	/// <summary>Whether the user sent the letter.</summary>
	public bool IsOutgoing(MailData mail)
	{
		return mail.SenderId == _userId;
	}

	/// <summary>The name of the player the letter is with: its sender, or its recipient where the user sent it.</summary>
	public string OtherName(MailData mail)
	{
		return IsOutgoing(mail) ? mail.RecipientName : mail.SenderName;
	}

	public static string FormatTime(DateTime time)
	{
		return time.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
	}

	/// <summary>Marks an unread letter read on the server.</summary>
	public void MarkRead(MailData mail)
	{
		if (!mail.IsRead)
		{
			CoreBase.Server.Mail.Read(mail.Id);
		}
	}

	/// <summary>Sends a letter to the player of the name; an empty name, subject or text is refused with its message.</summary>
	public bool Send(string recipient, string subject, string text)
	{
		string refusal = string.IsNullOrWhiteSpace(recipient) ? Language.Message.AccountNotFound : string.IsNullOrWhiteSpace(subject) ? Language.Message.YouHaveToIndicateSubjectOfMessage : string.IsNullOrWhiteSpace(text) ? Language.Message.EnterTextOfMessage : null;
		return Allowed(refusal) && CoreBase.Server.Mail.Send(recipient.Trim(), subject.Trim(), text.Trim());
	}

	/// <summary>Takes the presents of a system mail, once.</summary>
	public bool TakePresents(MailData mail)
	{
		return Allowed(mail.System.Taken || mail.System.Presents.List.Count == 0 ? Language.Message.ImpossibleAction : null) && CoreBase.Server.Mail.TakePresents(mail.Id);
	}

	/// <summary>Puts the player of the name on the blacklist; an empty name or a comment too long is refused with its message.</summary>
	public bool Block(string name, string comment)
	{
		comment = comment == null ? "" : comment.Trim();
		string refusal = string.IsNullOrWhiteSpace(name) ? Language.Message.AccountNotFound : comment.Length > Veltelix.BlacklisrUserCommentControlConst.MaxCharacters ? Language.Message.CommentsLengthNoMoreLimits : null;
		return Allowed(refusal) && CoreBase.Server.Mail.Block(name.Trim(), comment);
	}

	/// <summary>A mail as the server sends it; one with a "report" reads as a ReportMailData.</summary>
	public MailData ReadMail(JObject mail)
	{
		return ReadMail(mail["report"] is JObject report ? _reports.Read(report) : new MailData(), mail);
	}

	/// <summary>Sets the letter of the same id to what the server sent.</summary>
	public void Update(JObject mail)
	{
		MailData found = Mails.Find(m => m.Id == (long)mail["id"]);
		if (found != null)
		{
			ReadMail(found, mail);
		}
		MailsChanged?.Invoke();
	}

	public void Add(JObject mail)
	{
		MailData read = ReadMail(mail);
		Mails.Add(read);
		MailAdded?.Invoke(read);
	}

	public void Remove(long mailId)
	{
		Mails.RemoveAll(m => m.Id == mailId);
		MailsChanged?.Invoke();
	}

	public void ReadContacts(JArray contacts)
	{
		Read(contacts, Contacts);
		ContactsChanged?.Invoke();
	}

	/// <summary>Sets the blacklist; the letters it hides or shows change with it.</summary>
	public void ReadBlacklist(JArray blacklist)
	{
		Read(blacklist, Blacklist);
		BlacklistChanged?.Invoke();
		MailsChanged?.Invoke();
	}

	private static MailData ReadMail(MailData data, JObject mail)
	{
		data.Id = (long)mail["id"];
		data.SenderId = (long?)mail["fromId"] ?? 0;
		data.SenderName = (string)mail["fromName"];
		data.RecipientId = (long?)mail["toId"] ?? 0;
		data.RecipientName = (string)mail["toName"];
		data.Subject = (string)mail["subject"];
		data.Text = (string)mail["text"];
		data.Time = DateTimeOffset.FromUnixTimeSeconds((long)mail["time"]).UtcDateTime;
		data.IsRead = (bool?)mail["read"] ?? false;
		JObject system = mail["system"] as JObject;
		data.System = null;
		if (system != null)
		{
			data.System = new SystemMailData
			{
				SubType = (SystemMailType)Enum.Parse(typeof(SystemMailType), (string)system["subType"]),
				Text = (string)system["text"],
				KingdomId = (int?)system["kingdomId"] ?? 0,
				Dignity = (string)system["dignity"],
				Taken = (bool?)system["taken"] ?? false
			};
			JObject alliance = system["alliance"] as JObject;
			if (alliance != null)
			{
				data.System.Alliance = new AllianceData { Id = (long)alliance["id"], Name = (string)alliance["name"], Tag = (string)alliance["tag"] };
			}
			if (system["x"] != null)
			{
				data.System.Point = new Point((int)system["x"], (int)system["y"], data.System.KingdomId);
			}
			foreach (JToken present in system["presents"] ?? new JArray())
			{
				data.System.Presents.List.Add(Game.ReadPresent(present));
			}
		}
		return data;
	}

	private long OtherId(MailData mail)
	{
		return IsOutgoing(mail) ? mail.RecipientId : mail.SenderId;
	}

	private static void Read(JArray entries, List<ContactData> read)
	{
		read.Clear();
		foreach (JObject entry in entries ?? new JArray())
		{
			read.Add(new ContactData { Id = (long)entry["id"], Name = (string)entry["name"], Comment = (string)entry["comment"] ?? "" });
		}
	}

	/// <summary>Shows the refusal's message; true where there is none.</summary>
	private static bool Allowed(string refusal)
	{
		if (refusal == null)
		{
			return true;
		}
		PanelManager.OpenAlertDialog(Language.Message.Attention, refusal, null, null);
		return false;
	}
}
