/// <summary>
/// Labels for the speed-up dialog, each read fresh from the language table on every access with no
/// caching.
/// </summary>
public class XSpeedUpProcess_Dialog
{
	public string TrainingWarriorInProgress => (string)Language.listId["id2675"];

	public string YourTroopCapturedLocation => (string)Language.listId["id2860"];

	public string ProgressOfPerformance => (string)Language.listId["id2220"];

	/// <summary>
	/// These "up to level" texts serve as captions only; filling in any level number is left to the
	/// caller.
	/// </summary>
	public string HeroSkillIsImprovedUpToLevel => (string)Language.listId["id2680"];

	public string CreatingItemInProgress => (string)Language.listId["id2677"];

	public string BoostFinishProcess => (string)Language.listId["id12349"];

	public string CollectingResourcesInProgress => (string)Language.listId["id2861"];

	public string PlayerHas => (string)Language.listId["id2219"];

	public string ConstructionOfBuildingInProgress => (string)Language.listId["id2674"];

	public string ResearchesInProgress => (string)Language.listId["id11506"];

	public string ResearchIsImprovedUpToLevel => (string)Language.listId["id2679"];

	public string BuildingIsImprovedUpToLevel => (string)Language.listId["id2678"];

	public string CompletingTaskInProgress => (string)Language.listId["id2918"];

	public string Win_Name => (string)Language.listId["id2218"];

	public string RecoveringWarriorInProgress => (string)Language.listId["id2676"];
}
