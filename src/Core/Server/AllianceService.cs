using System;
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

	public void Info(long allianceId)
	{
		JObject answer = _server.Post("alliance/info", new JObject { ["allianceId"] = allianceId });
		if (answer != null)
		{
			AllianceInfo?.Invoke(Game.ReadAlliance(answer));
		}
	}

	public void Join(long allianceId)
	{
		JObject answer = _server.Post("alliance/join", new JObject { ["allianceId"] = allianceId });
		if (answer != null)
		{
			CoreBase.Game.User.Alliance = Game.ReadAlliance(answer);
			AllianceAdded?.Invoke(CoreBase.Game.User.Alliance);
		}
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
}
