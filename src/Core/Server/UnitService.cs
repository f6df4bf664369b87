using Braredex.Vikings.Server.API.Dictionary;
using Newtonsoft.Json.Linq;

public class UnitService
{
	private readonly Server _server;

	public UnitService(Server server)
	{
		_server = server;
	}

	/// <summary>Starts training the warriors: their cost is spent and they are ready after their time.</summary>
	public void Train(long cityId, UnitId unitId, int count)
	{
		Read(_server.Post("unit/train", new JObject { ["cityId"] = cityId, ["unitId"] = (int)unitId, ["count"] = count }));
	}

	/// <summary>Ends the training of the key: its warriors join the city.</summary>
	public void Finish(long cityId, string key)
	{
		Read(_server.Post("unit/finish", new JObject { ["cityId"] = cityId, ["key"] = key }));
	}

	public void Dismiss(long cityId, UnitId unitId, int count)
	{
		Read(_server.Post("unit/dismiss", new JObject { ["cityId"] = cityId, ["unitId"] = (int)unitId, ["count"] = count }));
	}

	private static void Read(JObject answer)
	{
		if (answer != null)
		{
			long cityId = (long)answer["cityId"];
			CoreBase.Game.ReadResources(cityId, (JObject)answer["resources"]);
			CoreBase.Game.UnitsManager.Read(CoreBase.Game.User.GetCity(cityId), answer);
		}
	}
}
