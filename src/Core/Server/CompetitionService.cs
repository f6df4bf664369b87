using Newtonsoft.Json.Linq;

public class CompetitionService
{
	private readonly Server _server;

	public CompetitionService(Server server)
	{
		_server = server;
	}

	/// <summary>Asks for the competitions, running, to come and over, with their ratings and awards.</summary>
	public bool GetList()
	{
		JObject answer = _server.Post("competition/list", new JObject());
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.CompetitionManager.Read((JArray)answer["competitions"]);
		return true;
	}

	/// <summary>Takes the award of the user's place in the finished competition: its resources and items are credited and it is marked taken.</summary>
	public bool TakeAward(long competitionId)
	{
		JObject answer = _server.Post("competition/takeaward", new JObject { ["competitionId"] = competitionId });
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadCredit(answer);
		CoreBase.Game.CompetitionManager.Read((JArray)answer["competitions"]);
		return true;
	}
}
