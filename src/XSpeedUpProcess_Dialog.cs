/// <summary>
/// Provides fifteen read-only strings, each fetched from Language.listId by a fixed key whenever it
/// is read, so no value is cached and no call order matters. PlayerHas here uses a different key
/// from XStronghold_Dialog.PlayerHas, so code that switches between the two classes must not assume
/// the same text.
/// </summary>
public class XSpeedUpProcess_Dialog
{
	public string TrainingWarriorInProgress => Language.listId["id2675"];

	public string YourTroopCapturedLocation => Language.listId["id2860"];

	public string ProgressOfPerformance => Language.listId["id2220"];

	public string HeroSkillIsImprovedUpToLevel => Language.listId["id2680"];

	public string CreatingItemInProgress => Language.listId["id2677"];

	public string BoostFinishProcess => Language.listId["id12349"];

	public string CollectingResourcesInProgress => Language.listId["id2861"];

	public string PlayerHas => Language.listId["id2219"];

	public string ConstructionOfBuildingInProgress => Language.listId["id2674"];

	public string ResearchesInProgress => Language.listId["id11506"];

	public string ResearchIsImprovedUpToLevel => Language.listId["id2679"];

	public string BuildingIsImprovedUpToLevel => Language.listId["id2678"];

	public string CompletingTaskInProgress => Language.listId["id2918"];

	public string Win_Name => Language.listId["id2218"];

	public string RecoveringWarriorInProgress => Language.listId["id2676"];
}
