using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Data;
using Newtonsoft.Json.Linq;

public class AllianceService
{
	private readonly Server _server;

	public AllianceService(Server server)
	{
		_server = server;
	}

	public event Action<AllianceData> AllianceInfo;

	public event Action<AllianceData> AllianceAdded;

	public event Action AllianceRemoved;

	public event Action AllianceRemoveUser;

	/// <summary>Raised when the user's requests to alliances or their invitations change.</summary>
	public event Action RequestsChanged;

	/// <summary>Raised with the user's alliance when the server changed it: members and roles, name, crest, type, wall, requests.</summary>
	public event Action<AllianceData> AllianceChanged;

	/// <summary>Raised when the works waiting for help or the user's points for helping change.</summary>
	public event Action HelpsChanged;

	/// <summary>The alliance as the server tells it now, or null when it can't be had.</summary>
	public AllianceData Get(long allianceId)
	{
		JObject answer = _server.Post("alliance/info", new JObject { ["allianceId"] = allianceId });
		return answer == null ? null : Game.ReadAlliance(answer);
	}

	public void Info(long allianceId)
	{
		AllianceData alliance = Get(allianceId);
		if (alliance != null)
		{
			AllianceInfo?.Invoke(alliance);
		}
	}

	/// <summary>Reads the server's alliances, with the user's requests and invitations, into the model.</summary>
	public bool List()
	{
		JObject answer = _server.Post("alliance/list", new JObject());
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.AllianceManager.Read(answer);
		RequestsChanged?.Invoke();
		return true;
	}

	/// <summary>The alliances whose names hold the text, or null when they can't be had.</summary>
	public List<AllianceData> Search(string name)
	{
		JObject answer = _server.Post("alliance/list", new JObject { ["name"] = name });
		return answer == null ? null : AllianceManager.ReadAlliances((JArray)answer["alliances"]);
	}

	/// <summary>Creates an alliance with the user as its leader; null when refused.</summary>
	public AllianceData Create(string name, string tag, string gerb, AllianceStatusType status)
	{
		JObject answer = _server.Post("alliance/create", new JObject { ["name"] = name, ["tag"] = tag, ["gerb"] = gerb, ["status"] = status.ToString() });
		return answer == null ? null : Entered(answer);
	}

	/// <summary>Joins an open alliance or one that invited the user; null when refused.</summary>
	public AllianceData Join(long allianceId)
	{
		JObject answer = _server.Post("alliance/join", new JObject { ["allianceId"] = allianceId });
		return answer == null ? null : Entered(answer);
	}

	/// <summary>Asks a closed alliance to take the user.</summary>
	public bool Request(long allianceId)
	{
		return ReadRequests(_server.Post("alliance/request", new JObject { ["allianceId"] = allianceId }));
	}

	/// <summary>Withdraws the user's request to the alliance.</summary>
	public bool CancelRequest(long allianceId)
	{
		return ReadRequests(_server.Post("alliance/cancelrequest", new JObject { ["allianceId"] = allianceId }));
	}

	public void Leave()
	{
		if (_server.Post("alliance/leave", new JObject()) != null)
		{
			CoreBase.Game.User.Alliance = null;
			AllianceRemoved?.Invoke();
		}
	}

	public void Expel(long userId)
	{
		JObject answer = _server.Post("alliance/expel", new JObject { ["userId"] = userId });
		if (answer == null)
		{
			return;
		}
		if ((long)answer["userId"] == CoreBase.Game.User.Id)
		{
			CoreBase.Game.User.Alliance = null;
			AllianceRemoved?.Invoke();
		}
		else
		{
			Changed(answer);
			AllianceRemoveUser?.Invoke();
		}
	}

	public bool SetRole(long userId, AllianceMemberRoleType role)
	{
		return Changed(_server.Post("alliance/setrole", new JObject { ["userId"] = userId, ["role"] = (int)role }));
	}

	/// <summary>Renames the alliance and its tag; it takes the item of the kind, or else its price in gold.</summary>
	public bool Rename(string name, string tag)
	{
		return Credited(_server.Post("alliance/rename", new JObject { ["name"] = name, ["tag"] = tag }));
	}

	public bool SetDescription(string description)
	{
		return Changed(_server.Post("alliance/setdescription", new JObject { ["description"] = description }));
	}

	/// <summary>Changes the crest; it takes the item of the kind, or else its price in gold.</summary>
	public bool SetGerb(string gerb)
	{
		return Credited(_server.Post("alliance/setgerb", new JObject { ["gerb"] = gerb }));
	}

	public bool SetStatus(AllianceStatusType status)
	{
		return Changed(_server.Post("alliance/setstatus", new JObject { ["status"] = status.ToString() }));
	}

	/// <summary>Hands the leadership to the member; the user becomes a marshal.</summary>
	public bool SetLeader(long userId)
	{
		return Changed(_server.Post("alliance/setleader", new JObject { ["userId"] = userId }));
	}

	/// <summary>Takes the player who asked to join into the alliance as a karl, or turns him down.</summary>
	public bool AnswerRequest(long userId, bool accept)
	{
		return Changed(_server.Post("alliance/answerrequest", new JObject { ["userId"] = userId, ["accept"] = accept }));
	}

	public bool CancelInvitation(long userId)
	{
		return Changed(_server.Post("alliance/cancelinvitation", new JObject { ["userId"] = userId }));
	}

	public bool WriteOnWall(string message)
	{
		return Changed(_server.Post("alliance/writeonwall", new JObject { ["message"] = message }));
	}

	/// <summary>Sends a letter of the subject and text to each other member; the letters join the user's.</summary>
	public bool MessageToAll(string subject, string text)
	{
		JObject answer = _server.Post("alliance/messagetoall", new JObject { ["subject"] = subject, ["text"] = text });
		if (answer == null)
		{
			return false;
		}
		foreach (JObject mail in answer["mails"])
		{
			CoreBase.Game.MailManager.Add(mail);
		}
		return true;
	}

	/// <summary>The alliance's battle statistics by kind, or null when they can't be had.</summary>
	public Dictionary<AllianceStatisticsType, double> Statistics(long allianceId)
	{
		JObject answer = _server.Post("alliance/statistics", new JObject { ["allianceId"] = allianceId });
		if (answer == null)
		{
			return null;
		}
		Dictionary<AllianceStatisticsType, double> statistics = new Dictionary<AllianceStatisticsType, double>();
		foreach (JProperty counter in ((JObject)answer["statistics"]).Properties())
		{
			AllianceStatisticsType type;
			if (Enum.TryParse(counter.Name, out type))
			{
				statistics[type] = (double)counter.Value;
			}
		}
		return statistics;
	}

	/// <summary>Reads the works waiting for help and the user's points for helping into the model.</summary>
	public bool Helps()
	{
		return ReadHelps(_server.Post("alliance/helps", new JObject()));
	}

	/// <summary>Helps each other member's work the user has not helped yet: the server shortens each and gives the user points up to the day's most.</summary>
	public bool HelpAll()
	{
		return ReadHelps(_server.Post("alliance/helpall", new JObject()));
	}

	/// <summary>The user is in the alliance of the answer; the requests and invitations are gone.</summary>
	private AllianceData Entered(JObject answer)
	{
		CoreBase.Game.User.Alliance = Game.ReadAlliance(answer);
		CoreBase.Game.AllianceManager.Requests.Clear();
		CoreBase.Game.AllianceManager.Invitations.Clear();
		AllianceAdded?.Invoke(CoreBase.Game.User.Alliance);
		return CoreBase.Game.User.Alliance;
	}

	private bool ReadRequests(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.AllianceManager.ReadRequests(answer);
		RequestsChanged?.Invoke();
		return true;
	}

	/// <summary>The user's alliance is the one of the answer.</summary>
	private bool Changed(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.User.Alliance = Game.ReadAlliance((JObject)answer["alliance"]);
		AllianceChanged?.Invoke(CoreBase.Game.User.Alliance);
		return true;
	}

	/// <summary>The items and resources of the answer, then the alliance.</summary>
	private bool Credited(JObject answer)
	{
		if (answer != null)
		{
			CoreBase.Game.ReadCredit(answer);
		}
		return Changed(answer);
	}

	private bool ReadHelps(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.AllianceManager.ReadHelps(answer);
		HelpsChanged?.Invoke();
		return true;
	}
}
