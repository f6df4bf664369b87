/*
 * Gathers the localized texts used around the kingdoms competition: moving towns between kingdoms,
 * limits on chat, help and clans, and competition timing. Most members are string properties that
 * index Language.listId with a fixed key on each read, so they hold no state. LocationName and
 * LocationDescription work differently: each builds a JSONArray of six strings on first access and
 * keeps it in a private field, so later reads return that same array. Each getter depends on
 * Language.listId already holding the keys it reads.
 */
using SimpleJson;

public class XKingdomsWar
{
    /// <summary>
    /// Plain string getters like this one keep nothing. Each read indexes Language.listId again, so
    /// a changed language table shows up on the next read.
    /// </summary>
    public string RelocateCannotWithHelpOfItemAvailableForClanMembers { get { return Language.listId["id11463"]; } }
    public string YouCannotHelpThisJarlBecauseInAnotherKingdom { get { return Language.listId["id11547"]; } }
    public string CompetitionEndsIn { get { return Language.listId["id11451"]; } }
    public string YouCantLongerSendMessagesChat { get { return Language.listId["id11472"]; } }
    public string ArrivedFrom { get { return Language.listId["id11449"]; } }
    public string YouCannotAttackJarlsInEnemyKingdomIfHeNoClan { get { return Language.listId["id11599"]; } }
    public string ConditionsOfReturnFromAnotherKingdom { get { return Language.listId["id11453"]; } }
    public string ArrivedFromKingdomPlayerScreen { get { return Language.listId["id11503"]; } }
    public string YouCannotTakePartOnslaughtThatIsTakingPlaceInAnotherKingdom { get { return Language.listId["id11484"]; } }
    public string YouCannotPerformActionWhileBeingInYourHomeKingdom { get { return Language.listId["id11520"]; } }
    public string RankingBtn { get { return Language.listId["id11497"]; } }
    public string YouCannotJoinOnslaughtInAnotherKingdom { get { return Language.listId["id11485"]; } }

    /// <summary>
    /// Backing cache for LocationDescription. It is null until the first read, then holds the built
    /// array, and nothing else in this class assigns it.
    /// </summary>
    SimpleJson.JSONArray _LocationDescription;
    public SimpleJson.JSONArray LocationDescription
    {
        get
        {
            // Once the cached array exists it is returned here, so the six lookups below are
            // skipped on later reads and later changes to Language.listId are not picked up.
            if (_LocationDescription != null) return _LocationDescription;
            _LocationDescription = new JSONArray();
            // Entries are appended in key order id12611 to id12616, so index 0 holds the text for
            // id12611 and index 5 the text for id12616.
            _LocationDescription.Add(Language.listId["id12611"]);
            _LocationDescription.Add(Language.listId["id12612"]);
            _LocationDescription.Add(Language.listId["id12613"]);
            _LocationDescription.Add(Language.listId["id12614"]);
            _LocationDescription.Add(Language.listId["id12615"]);
            _LocationDescription.Add(Language.listId["id12616"]);
            // The same array object comes back on every later read, so a change one caller makes
            // to it is seen by every other caller.
            return _LocationDescription;
        }
    }
    public string YourTownsEchoCaption { get { return Language.listId["id11475"]; } }
    public string LocationNotOccupiedSelectOneOptions { get { return Language.listId["id11458"]; } }
    public string YouCannotCapturePlaceOfPowerInEnemyKingdom_Text { get { return Language.listId["id11551"]; } }
    public string TheLocationYourTownBeforeItWasRelocatedAnotherKingdom { get { return Language.listId["id11498"]; } }
    public string ScreenRelocatedToYourHomeKingdom_Text { get { return Language.listId["id11468"]; } }

    /// <summary>
    /// Cache for LocationName, filled on first read by the getter below and never cleared in this
    /// class.
    /// </summary>
    SimpleJson.JSONArray _LocationName;
    public SimpleJson.JSONArray LocationName
    {
        get
        {
            // Same lazy pattern as LocationDescription: after the first read the stored array is
            // handed back without touching Language.listId.
            if (_LocationName != null) return _LocationName;
            _LocationName = new JSONArray();
            // Six entries from consecutive keys id12605 to id12610. LocationName and
            // LocationDescription both have six entries, with index i here taken from key
            // id12605+i and there from id12611+i.
            _LocationName.Add(Language.listId["id12605"]);
            _LocationName.Add(Language.listId["id12606"]);
            _LocationName.Add(Language.listId["id12607"]);
            _LocationName.Add(Language.listId["id12608"]);
            _LocationName.Add(Language.listId["id12609"]);
            _LocationName.Add(Language.listId["id12610"]);
            return _LocationName;
        }
    }

    public string CompetitionStatistics { get { return Language.listId["id11452"]; } }
    public string KingdomsBattle_Plashka { get { return Language.listId["id11549"]; } }
    public string KingdomsBattleEndYouCannotRelocateYourTownHere { get { return Language.listId["id11518"]; } }
    public string JarlInAnotherKingdomYouCannotSendReinforcements { get { return Language.listId["id11477"]; } }
    public string LocationOccupiedCaption_Text { get { return Language.listId["id11460"]; } }
    public string YouWantToGoCoordinatesYourTownsEcho { get { return Language.listId["id11476"]; } }
    public string LocationOccupiedCaption { get { return Language.listId["id11459"]; } }
    public string MessagesInChatCanViewOnlyJarlsInEnemyKingdom { get { return Language.listId["id11546"]; } }
    public string RelocateWithHelpOfItemAvailableForClanMembers { get { return Language.listId["id11466"]; } }
    public string ScreenBonusKingdomsCompetition_Text { get { return Language.listId["id11502"]; } }
    public string ItemAllowsReturnYourTownInYourKingdom { get { return Language.listId["id11454"]; } }
    public string AreYouSureWantRelocateYourTownAnEnemyKingdom { get { return Language.listId["id11505"]; } }
    public string YouCannotCreateClanInAnotherKingdom_Text { get { return Language.listId["id11541"]; } }
    /// <summary>
    /// From here on the properties are uncached again, so each read costs one Language.listId
    /// lookup.
    /// </summary>
    public string NewLocationsGoldOfTheGods_BonusScreen {  get { return Language.listId["id11543"]; } }

    public string YouCannotQuitClanWhileAnotherKingdom { get { return Language.listId["id11470"]; } }
    public string YouGetItemsForTakingPartInTheCompetition { get { return Language.listId["id11598"]; } }
    public string AreYouSureWantReturnYourTownBackYourHomeKingdom { get { return Language.listId["id11504"]; } }
    public string KingdomsCompetitionEndsIn {  get { return Language.listId["id11457"]; } }
    public string OpponentKingdom { get { return Language.listId["id11461"]; } }
    public string OtherOppositions { get { return Language.listId["id11462"]; } }
    public string RelocateForDurationOfCompetition { get { return Language.listId["id11464"]; } }
    public string CompetitionEndedAt {  get { return Language.listId["id11450"]; } }
    public string VictoryInCompetitionMessages_Text { get { return Language.listId["id11496"]; } }
    public string RelocateToChangeKingdom { get { return Language.listId["id11465"]; } }
    public string YouCannotRelocateYourTownHereBattleEndsOneMinute { get { return Language.listId["id11968"]; } }
    public string ScreenRelocatedToAnotherKingdom_Text {  get { return Language.listId["id11467"]; } }
    public string YouCannotCreateClanInAnotherKingdom { get { return Language.listId["id11540"]; } }
    public string JarlsWithoutPoints { get { return Language.listId["id11456"]; } }
    public string YourKingdomNotTakePartInCompetitionBecouseYoursKingdomYoung { get { return Language.listId["id11600"]; } }
    public string YouCannotUseItemWhileAnotherKingdom { get { return Language.listId["id11471"]; } }
    /// <summary>
    /// This property reads id12538, outside the id114xx and id115xx range that most properties here
    /// use, which shows each text is bound by its explicit key, not by position.
    /// </summary>
    public string KingdomsBattle_Revenge { get { return Language.listId["id12538"]; } }
    public string ItemMovingBeginner_Text { get { return Language.listId["id11486"]; } }
    public string ItemUsedRelocateYourTownToAnEnemyKingdom_Text { get { return Language.listId["id11455"]; } }
    public string YourKingdom { get { return Language.listId["id11473"]; } }
    public string YourOpponentInCompetition { get { return Language.listId["id11474"]; } }
    /// <summary>
    /// The result comes straight from Language.listId, so renaming a property leaves its text
    /// unchanged, while editing the key literal changes it.
    /// </summary>
    public string WithHelpOfItemNYouAtAnyMomentKindomsWarYouCanTransferTown { get { return Language.listId["id11469"]; } }
}
