using Newtonsoft.Json.Linq;

/// <summary>
/// Marches, reinforcements and the alliance's assaults: recalling, sending back, joining and leaving;
/// each answer sets the city's warriors, marches, reinforcements and the assaults.
/// </summary>
public class MarchService
{
	private readonly Server _server;

	public MarchService(Server server)
	{
		_server = server;
	}

	/// <summary>Turns the march home for an item of its kind, or its gold price; it is back after the way it made.</summary>
	public bool Recall(long cityId, long marchId)
	{
		return Read(_server.Post("march/recall", new JObject { ["cityId"] = cityId, ["marchId"] = marchId }));
	}

	/// <summary>Ends the march's way: one arriving turns home, one home gives its warriors back to the city.</summary>
	public bool Finish(long cityId, long marchId)
	{
		return Read(_server.Post("march/finish", new JObject { ["cityId"] = cityId, ["marchId"] = marchId }));
	}

	/// <summary>Sends an ally's reinforcement out of the city, back to its owner.</summary>
	public bool SendBack(long cityId, long reinforceId)
	{
		return Read(_server.Post("march/sendback", new JObject { ["cityId"] = cityId, ["reinforceId"] = reinforceId }));
	}

	/// <summary>Calls the city's reinforcement back from the ally: it marches home.</summary>
	public bool RecallReinforcement(long cityId, long reinforceId)
	{
		return Read(_server.Post("march/recallreinforcement", new JObject { ["cityId"] = cityId, ["reinforceId"] = reinforceId }));
	}

	/// <summary>Joins the assault with the city's warriors, as many as its room takes; a peace treaty ends.</summary>
	public bool JoinAssault(long cityId, long assaultId)
	{
		return Read(_server.Post("assault/join", new JObject { ["cityId"] = cityId, ["assaultId"] = assaultId }));
	}

	/// <summary>Leaves the assault: the party marches home.</summary>
	public bool LeaveAssault(long cityId, long assaultId)
	{
		return Read(_server.Post("assault/leave", new JObject { ["cityId"] = cityId, ["assaultId"] = assaultId }));
	}

	/// <summary>Opens a blocked slot of the assault for an item of its kind, or its gold price.</summary>
	public bool UnlockAssaultSlot(long cityId, long assaultId)
	{
		return Read(_server.Post("assault/unlockslot", new JObject { ["cityId"] = cityId, ["assaultId"] = assaultId }));
	}

	/// <summary>Makes the assault start after the seconds of the dictionary's start time of the index; its leader's.</summary>
	public bool SetAssaultStartTime(long cityId, long assaultId, int timeIndex)
	{
		return Read(_server.Post("assault/starttime", new JObject { ["cityId"] = cityId, ["assaultId"] = assaultId, ["timeIndex"] = timeIndex }));
	}

	/// <summary>Sets the city's warriors, resources, marches, hero and the assaults to a march answer; a report mail it carries joins the mails.</summary>
	public static bool Read(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		Data.CityData city = CoreBase.Game.User.GetCity((long)answer["cityId"]);
		CoreBase.Game.ReadCredit(answer);
		CoreBase.Game.ReadBoosts((JArray)answer["boosts"]);
		CoreBase.Game.UnitsManager.Read(city, answer);
		CoreBase.Game.MarchManager.Read(city, answer);
		CoreBase.Game.ReadHero(city, answer["hero"] as JObject);
		if (answer["mail"] is JObject mail)
		{
			CoreBase.Game.MailManager.Add(mail);
		}
		CoreBase.Game.AssaultManager.Read((JArray)answer["assaults"]);
		return true;
	}
}
