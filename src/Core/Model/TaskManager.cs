using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The user's tasks: whether each is done in the model, and taking a done one's award.</summary>
public class TaskManager
{
	private readonly Game _game;

	public TaskManager(Game game)
	{
		_game = game;
		game.ItemsChanged += (type, items) => Changed();
		game.BuildingManager.Changed += building => Changed();
		game.BuildingManager.WorksChanged += Changed;
	}

	/// <summary>Raised when the tasks are read, or what their conditions count changes: items, buildings, researches.</summary>
	public event Action TasksChanged;

	public List<TaskData> Tasks { get; } = new List<TaskData>();

	/// <summary>Sets the tasks to the list the server sent; a task read before keeps its object.</summary>
	public void Read(JArray tasks)
	{
		List<TaskData> read = new List<TaskData>();
		foreach (JObject entry in tasks ?? new JArray())
		{
			string id = (string)entry["id"];
			TaskData task = Tasks.Find(t => t.Id == id) ?? new TaskData { Id = id };
			JObject condition = (JObject)entry["condition"];
			task.Class = (TaskClass)Enum.Parse(typeof(TaskClass), (string)entry["class"]);
			task.Category = (QuestCategory)Enum.Parse(typeof(QuestCategory), (string)entry["category"]);
			task.TitleId = (int)entry["titleId"];
			task.Condition = (TaskConditionType)Enum.Parse(typeof(TaskConditionType), (string)condition["type"]);
			task.TargetId = (int)condition["id"];
			task.Target = (long)condition["value"];
			task.Taken = (bool?)entry["taken"] ?? false;
			task.Presents.List.Clear();
			foreach (JToken present in entry["presents"] ?? new JArray())
			{
				task.Presents.List.Add(Game.ReadPresent(present));
			}
			read.Add(task);
		}
		Tasks.Clear();
		Tasks.AddRange(read);
		Changed();
	}

	/// <summary>The tasks of the class, in the server's order.</summary>
	public List<TaskData> GetTasks(TaskClass taskClass)
	{
		return Tasks.FindAll(t => t.Class == taskClass);
	}

	/// <summary>How far the user is: the highest level of the building's type in the current city, the research's level, or the count of the item.</summary>
	public long GetProgress(TaskData task)
	{
		switch (task.Condition)
		{
			case TaskConditionType.Building:
				int level = 0;
				foreach (BuildingData building in _game.User.CurrentCity.Buildings.Values)
				{
					if (building.Id == task.TargetId)
					{
						level = Math.Max(level, building.Level);
					}
				}
				return level;
			case TaskConditionType.Research:
				int researchLevel;
				_game.User.Researches.TryGetValue(task.TargetId, out researchLevel);
				return researchLevel;
			default:
				long count;
				_game.User.Items.TryGetValue(task.TargetId, out count);
				return count;
		}
	}

	/// <summary>Whether the task's condition holds.</summary>
	public bool IsDone(TaskData task)
	{
		return GetProgress(task) >= task.Target;
	}

	/// <summary>How many tasks are done with their award still to take.</summary>
	public int GetDoneCount()
	{
		return Tasks.FindAll(t => !t.Taken && IsDone(t)).Count;
	}

	/// <summary>The progress as "now/asked".</summary>
	public string GetProgressText(TaskData task)
	{
		return Helper.FormatNumberWithSeparator(Math.Min(GetProgress(task), task.Target)) + "/" + Helper.FormatNumberWithSeparator(task.Target);
	}

	public static string GetTitle(TaskData task)
	{
		return Language.Tasks.Title[task.TitleId];
	}

	/// <summary>Takes the done task's award on the server, true when taken; a task not done, or taken already, is refused with its message.</summary>
	public bool TakeAward(TaskData task)
	{
		if (task.Taken)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Tasks_Dialog.TaskIsDone, null, null);
			return false;
		}
		if (!IsDone(task))
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ImpossibleAction, null, null);
			return false;
		}
		return CoreBase.Server.Quest.TakeAward(task.Id);
	}

	private void Changed()
	{
		TasksChanged?.Invoke();
	}
}
