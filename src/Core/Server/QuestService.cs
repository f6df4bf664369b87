using Newtonsoft.Json.Linq;

public class QuestService
{
	private readonly Server _server;

	public QuestService(Server server)
	{
		_server = server;
	}

	/// <summary>Takes the done task's award: its resources and items are credited and the task is marked taken.</summary>
	public bool TakeAward(string taskId)
	{
		JObject answer = _server.Post("task/takeaward", new JObject { ["taskId"] = taskId });
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadCredit(answer);
		CoreBase.Game.TaskManager.Read((JArray)answer["tasks"]);
		return true;
	}
}
