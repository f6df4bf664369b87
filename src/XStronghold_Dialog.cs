/// <summary>
/// Texts for the city profile dialog. Each property looks its key up again on every read, so a
/// language switch shows up right away and nothing is cached.
/// </summary>
public class XStronghold_Dialog
{
	public string Common => (string)Language.listId["id2685"];

	/// <summary>
	/// Name and NameOnFacebook use different keys. This class's PlayerHas (id2511) is also a
	/// different key from the PlayerHas in XSpeedUpProcess_Dialog (id2219), so members with the
	/// same name in different classes are not interchangeable.
	/// </summary>
	public string Name => (string)Language.listId["id3153"];

	public string Reinforcements => (string)Language.listId["id2818"];

	public string Connected_Win_Name => (string)Language.listId["id2508"];

	public string LevelOfStronghold => (string)Language.listId["id2432"];

	public string Lazaret => (string)Language.listId["id7715"];

	public string AttentionForItemNoviceRelocation => (string)Language.listId["id8166"];

	public string Alliance => (string)Language.listId["id2434"];

	public string Espionage => (string)Language.listId["id2514"];

	public string WithHelpOfItemNYouAtAnyMomentCanChangeYourIcon => (string)Language.listId["id3146"];

	public string WithHelpOfItemNYouAtAnyMomentCanChangeYourName => (string)Language.listId["id3143"];

	public string PlayerHas => (string)Language.listId["id2511"];

	public string Buildings => (string)Language.listId["id2512"];

	public string Tab_Profile => (string)Language.listId["id2422"];

	public string Military => (string)Language.listId["id2684"];

	public string Economic => (string)Language.listId["id12346"];

	public string Bonuses => (string)Language.listId["id2439"];

	public string Connected_Win_Name_ChangeCityName => (string)Language.listId["id3147"];

	public string Coordinates => (string)Language.listId["id2431"];

	public string AttackCityLvlLessSix => (string)Language.listId["id12535"];

	public string Miscellaneous => (string)Language.listId["id2897"];

	public string Connected_Win_Name_ChangeIcon => (string)Language.listId["id3145"];

	public string Researches => (string)Language.listId["id2513"];

	public string Tab_Statistics => (string)Language.listId["id2423"];

	public string AtThisMomentYouArentInClan => (string)Language.listId["id3150"];

	public string Tab_Info => (string)Language.listId["id2421"];

	public string Power => (string)Language.listId["id2424"];

	public string Defense => (string)Language.listId["id2686"];

	public string Hero => (string)Language.listId["id2433"];

	public string City => (string)Language.listId["id2430"];

	public string NameOfCity => (string)Language.listId["id2509"];

	public string Resources => (string)Language.listId["id2898"];

	/// <summary>
	/// The length of 20 appears only in the text itself; nothing in this class enforces it, so a
	/// limit enforced elsewhere has to be kept in step with the wording behind this key and the two
	/// "UpTo20Symbols" keys.
	/// </summary>
	public string MaxLengthOfCityName20symbols => (string)Language.listId["id2510"];

	public string WithHelpOfItemNYouAtAnyTimeCanChangeNameOfYourCity => (string)Language.listId["id3149"];

	public string NumberPerHour => (string)Language.listId["id2577"];

	public string ProductionOfResources => (string)Language.listId["id2438"];

	public string DaysInGame => (string)Language.listId["id2425"];

	public string LevelOfHero => (string)Language.listId["id5884"];

	public string AttackForStatistics => (string)Language.listId["id11590"];

	public string EnterNewNameUpTo20Symbols => (string)Language.listId["id3142"];

	public string Connected_Win_Name_ChangeName => (string)Language.listId["id3144"];

	public string HelpWithResources => (string)Language.listId["id2687"];

	public string EnterNewNameOfCityUpTo20Symbols => (string)Language.listId["id3148"];

	public string NameOnFacebook => (string)Language.listId["id3154"];
}
