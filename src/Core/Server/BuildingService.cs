using Newtonsoft.Json.Linq;

public class BuildingService
{
	private readonly Server _server;

	public BuildingService(Server server)
	{
		_server = server;
	}

	public void Delete(long cityId, long key)
	{
		JObject answer = _server.Post("building/delete", new JObject { ["cityId"] = cityId, ["key"] = key });
		if (answer != null)
		{
			CoreBase.Game.BuildingManager.Remove((long)answer["cityId"], (long)answer["key"]);
		}
	}
}
