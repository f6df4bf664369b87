/// <summary>
/// Exposes forty-four read-only strings, each an expression-bodied property that indexes
/// Language.listId with a fixed key on every read. The class holds no fields, so its properties can
/// be read in any order and always return what the table holds at that moment; what happens for a
/// key the table lacks is decided by Language.listId, not here. Properties that mention a limit,
/// such as MaxLengthOfCityName20symbols and EnterNewNameUpTo20Symbols, only return text: nothing in
/// this class checks a name's length. Several names recur elsewhere with other keys: Power is
/// id2424 here but id224 in XBank_Dialog, and PlayerHas is id2511 here but id2219 in
/// XSpeedUpProcess_Dialog. Name, NameOfCity and NameOnFacebook likewise use three distinct keys.
/// </summary>
public class XStronghold_Dialog
{
	public string Common => Language.listId["id2685"];

	public string Name => Language.listId["id3153"];

	public string Reinforcements => Language.listId["id2818"];

	public string Connected_Win_Name => Language.listId["id2508"];

	public string LevelOfStronghold => Language.listId["id2432"];

	public string Lazaret => Language.listId["id7715"];

	public string AttentionForItemNoviceRelocation => Language.listId["id8166"];

	public string Alliance => Language.listId["id2434"];

	public string Espionage => Language.listId["id2514"];

	public string WithHelpOfItemNYouAtAnyMomentCanChangeYourIcon => Language.listId["id3146"];

	public string WithHelpOfItemNYouAtAnyMomentCanChangeYourName => Language.listId["id3143"];

	public string PlayerHas => Language.listId["id2511"];

	public string Buildings => Language.listId["id2512"];

	public string Tab_Profile => Language.listId["id2422"];

	public string Military => Language.listId["id2684"];

	public string Economic => Language.listId["id12346"];

	public string Bonuses => Language.listId["id2439"];

	public string Connected_Win_Name_ChangeCityName => Language.listId["id3147"];

	public string Coordinates => Language.listId["id2431"];

	public string AttackCityLvlLessSix => Language.listId["id12535"];

	public string Miscellaneous => Language.listId["id2897"];

	public string Connected_Win_Name_ChangeIcon => Language.listId["id3145"];

	public string Researches => Language.listId["id2513"];

	public string Tab_Statistics => Language.listId["id2423"];

	public string AtThisMomentYouArentInClan => Language.listId["id3150"];

	public string Tab_Info => Language.listId["id2421"];

	public string Power => Language.listId["id2424"];

	public string Defense => Language.listId["id2686"];

	public string Hero => Language.listId["id2433"];

	public string City => Language.listId["id2430"];

	public string NameOfCity => Language.listId["id2509"];

	public string Resources => Language.listId["id2898"];

	public string MaxLengthOfCityName20symbols => Language.listId["id2510"];

	public string WithHelpOfItemNYouAtAnyTimeCanChangeNameOfYourCity => Language.listId["id3149"];

	public string NumberPerHour => Language.listId["id2577"];

	public string ProductionOfResources => Language.listId["id2438"];

	public string DaysInGame => Language.listId["id2425"];

	public string LevelOfHero => Language.listId["id5884"];

	public string AttackForStatistics => Language.listId["id11590"];

	public string EnterNewNameUpTo20Symbols => Language.listId["id3142"];

	public string Connected_Win_Name_ChangeName => Language.listId["id3144"];

	public string HelpWithResources => Language.listId["id2687"];

	public string EnterNewNameOfCityUpTo20Symbols => Language.listId["id3148"];

	public string NameOnFacebook => Language.listId["id3154"];
}
