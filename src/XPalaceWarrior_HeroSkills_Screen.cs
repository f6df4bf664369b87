/// <summary>
/// Labels for the hero skills screen. The main-skill and invaders-skill tabs use keys from a
/// separate range (7925, 7926) from the older skill tabs (2636, 2637).
/// </summary>
public class XPalaceWarrior_HeroSkills_Screen
{
	public string Tab_Skills => (string)Language.listId["id2636"];

	public string Level => (string)Language.listId["id2639"];

	public string TabInvadersSkills => (string)Language.listId["id7926"];

	public string Win_Name => (string)Language.listId["id2635"];

	public string Tab_AdditionalSkills => (string)Language.listId["id2637"];

	public string PointsOfSkills => (string)Language.listId["id2638"];

	public string YouCanInstantlyRestoreHeroEnergy => (string)Language.listId["id12505"];

	public string TabMainSkills => (string)Language.listId["id7925"];
}
