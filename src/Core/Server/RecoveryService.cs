using Newtonsoft.Json.Linq;

public class RecoveryService
{
	private readonly Server _server;

	public RecoveryService(Server server)
	{
		_server = server;
	}

	public void CancelRecover(long cityId, long queueKey)
	{
		JObject answer = _server.Post("recovery/cancelrecover", new JObject { ["cityId"] = cityId, ["queueKey"] = queueKey });
		if (answer != null)
		{
			CoreBase.Game.UnitsManager.RemoveRecovery((long)answer["cityId"], (long)answer["queueKey"]);
		}
	}
}
