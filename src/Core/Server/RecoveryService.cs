using Braredex.Vikings.Server.API.Dictionary;
using Newtonsoft.Json.Linq;

public class RecoveryService
{
	private readonly Server _server;

	public RecoveryService(Server server)
	{
		_server = server;
	}

	/// <summary>Stops healing: the warriors go back among the wounded; what was spent is not refunded. The answer shows on the next frame, as the confirm that asked for it has closed.</summary>
	public void CancelRecover(long cityId, long queueKey)
	{
		JObject answer = _server.Post("recovery/cancelrecover", new JObject { ["cityId"] = cityId, ["queueKey"] = queueKey });
		Helper.Wait1Frame(() => Read(answer));
	}

	/// <summary>Heals the wounded for part of their cost; they are back after their time.</summary>
	public void Heal(long cityId, UnitId unitId, int count)
	{
		Read(_server.Post("recovery/heal", new JObject { ["cityId"] = cityId, ["unitId"] = (int)unitId, ["count"] = count }));
	}

	public void Finish(long cityId, long queueKey)
	{
		Read(_server.Post("recovery/finish", new JObject { ["cityId"] = cityId, ["queueKey"] = queueKey }));
	}

	/// <summary>Brings dead warriors back for gold.</summary>
	public void Resurrect(long cityId, UnitId unitId, int count)
	{
		Read(_server.Post("recovery/resurrect", new JObject { ["cityId"] = cityId, ["unitId"] = (int)unitId, ["count"] = count }));
	}

	/// <summary>Takes the wounded off.</summary>
	public void Dismiss(long cityId, UnitId unitId, int count)
	{
		Read(_server.Post("recovery/dismiss", new JObject { ["cityId"] = cityId, ["unitId"] = (int)unitId, ["count"] = count }));
	}

	private static void Read(JObject answer)
	{
		if (answer != null)
		{
			long cityId = (long)answer["cityId"];
			CoreBase.Game.ReadResources(cityId, (JObject)answer["resources"]);
			Data.CityData city = CoreBase.Game.User.GetCity(cityId);
			CoreBase.Game.UnitsManager.Read(city, answer);
			CoreBase.Game.UnitsManager.ReadHospital(city, answer);
		}
	}
}
