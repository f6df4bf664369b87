using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Newtonsoft.Json.Linq;

/// <summary>Sending from the world map: forces on a march, resources to an ally, a dignity of the kingdom to a player.</summary>
public class WorldSendService
{
	private readonly Server _server;

	public WorldSendService(Server server)
	{
		_server = server;
	}

	/// <summary>Raised when the dignities of a kingdom change.</summary>
	public event Action DignitiesChanged;

	/// <summary>Sends the warriors, and the hero where asked, from the city to the place; the march sets out on its way.</summary>
	public bool Send(long cityId, Point point, MarchType type, Dictionary<UnitId, int> units, bool hero)
	{
		JArray sent = new JArray();
		foreach (KeyValuePair<UnitId, int> unit in units)
		{
			sent.Add(new JObject { ["unitId"] = (int)unit.Key, ["count"] = unit.Value });
		}
		JObject body = new JObject { ["cityId"] = cityId, ["x"] = point.X, ["y"] = point.Y, ["z"] = point.Z, ["marchType"] = type.ToString(), ["hero"] = hero, ["units"] = sent };
		return MarchService.Read(_server.Post("march/send", body));
	}

	/// <summary>Sends the amounts of the resources, by name, from the city to the ally.</summary>
	public bool SendResources(long cityId, long userId, Dictionary<string, long> resources)
	{
		JObject answer = _server.Post("market/sendresources", new JObject { ["cityId"] = cityId, ["userId"] = userId, ["resources"] = JObject.FromObject(resources) });
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadCredit(answer);
		return true;
	}

	/// <summary>Gives the dignity of the kingdom to the player; the king's.</summary>
	public bool GiveDignity(int kingdomId, int dignityId, long userId)
	{
		JObject answer = _server.Post("wonder/givedignity", new JObject { ["kingdomId"] = kingdomId, ["dignityId"] = dignityId, ["userId"] = userId });
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.KingdomManager.ReadKingdoms(new JArray(answer["kingdom"]));
		DignitiesChanged?.Invoke();
		return true;
	}
}
