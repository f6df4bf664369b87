/*
 * Picks one of two fixed descriptions by competition kind and binds it to the prefab's text. Clan
 * tournaments get the clan text, and every other kind gets the personal text.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>What a competition of the kind is about.</summary>
public class CompetitionDescriptionControl : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	/// <summary>
	/// Kept for subclasses; the base chooses its text from the constructor argument.
	/// </summary>
	protected readonly CompetitionsType _competitionsType;

	public CompetitionDescriptionControl(CompetitionsType competitionsType, string prefabName)
		: base(prefabName)
	{
		_competitionsType = competitionsType;
		Text = competitionsType == CompetitionsType.ClansTournament ? Language.DailyCompetitions_Dialog.ThisClanCompetitionConductedAmongAllClansMeaningOfCompetitionIsSimpleAllClansAreCompetingWithEachOtherTakeAppropriateActionAndGettingPaidForItACertainNumberOfPointsPleaseNoteThatThisCompetitionMayParticipateOnlyClan : Language.DailyCompetitions_Dialog.ThisIsAPersonalCompetitionConductedBetweenAllJarlsMeaningOfCompetitionIsSimpleAllJarlsCompetingWithEachOtherTakeAppropriateActionAndGettingPaidForItACertainNumberOfPoints;
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}
}
