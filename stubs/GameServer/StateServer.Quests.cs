// The game server stand-in: quests and tasks (a done task's award is credited once).
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private JToken TakeTaskAward(JObject body)
		{
			string taskId = Text(body, "taskId");
			JObject user = User();
			JObject task = null;
			foreach (JToken entry in user["tasks"] ?? new JArray())
			{
				if (entry.Value<string>("id") == taskId)
				{
					task = (JObject)entry;
				}
			}
			if (task == null)
			{
				throw new InvalidOperationException("no such task");
			}
			if (task.Value<bool>("taken"))
			{
				throw new InvalidOperationException("award already taken");
			}
			JObject city = CurrentCity();
			if (TaskProgress(user, city, (JObject)task["condition"]) < task["condition"].Value<long>("value"))
			{
				throw new InvalidOperationException("task not done");
			}
			CreditPresents(city, task["presents"]);
			task["taken"] = true;
			JObject answer = Items(city);
			answer["tasks"] = user["tasks"].DeepClone();
			return answer;
		}

		/// <summary>How far the user is: the highest level of the building's type in the city, the research's level, or the count of the item.</summary>
		private static long TaskProgress(JObject user, JObject city, JObject condition)
		{
			long id = condition.Value<long>("id");
			switch (condition.Value<string>("type"))
			{
				case "Building":
					long level = 0;
					foreach (JToken building in city["buildings"])
					{
						if (building.Value<long>("id") == id)
						{
							level = Math.Max(level, building.Value<long>("level"));
						}
					}
					return level;
				case "Research":
					return Find(user["researches"], "id", id)?.Value<long>("level") ?? 0;
				default:
					return Find(user["items"], "itemId", id)?.Value<long>("count") ?? 0;
			}
		}
	}
}
