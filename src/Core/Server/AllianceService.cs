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
			AllianceRemoveUser?.Invoke();
		}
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
}
