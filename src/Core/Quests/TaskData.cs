using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>A task of the user: what it asks, its award, and whether the award is taken.</summary>
public class TaskData
{
	public string Id { get; set; }

	public TaskClass Class { get; set; }

	public QuestCategory Category { get; set; }

	/// <summary>Its title's place in Language.Tasks.Title.</summary>
	public int TitleId { get; set; }

	public TaskConditionType Condition { get; set; }

	/// <summary>The id of the building's type, the research or the item the condition counts.</summary>
	public int TargetId { get; set; }

	/// <summary>The level or the count the condition asks.</summary>
	public long Target { get; set; }

	public PresentsData Presents { get; } = new PresentsData();

	public bool Taken { get; set; }
}

/// <summary>What a task's condition counts: a building's level in the current city, a research's level, or the items owned.</summary>
public enum TaskConditionType
{
	Building,
	Research,
	Item
}
