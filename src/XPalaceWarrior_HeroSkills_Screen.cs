/// <summary>
/// Exposes eight strings, each looked up by a fixed key in Language.listId on every read; with no
/// fields, the class needs no call order and always reflects the current table.
/// </summary>
public class XPalaceWarrior_HeroSkills_Screen
{
	public string Tab_Skills => Language.listId["id2636"];

	public string Level => Language.listId["id2639"];

	public string TabInvadersSkills => Language.listId["id7926"];

	public string Win_Name => Language.listId["id2635"];

	public string Tab_AdditionalSkills => Language.listId["id2637"];

	public string PointsOfSkills => Language.listId["id2638"];

	public string YouCanInstantlyRestoreHeroEnergy => Language.listId["id12505"];

	public string TabMainSkills => Language.listId["id7925"];
}
