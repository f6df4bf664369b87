/// <summary>
/// Provides the localized strings for a map location dialog, each read from Language.listId under a
/// fixed key. Every string property repeats its lookup on each access and stores nothing, so it can
/// be read any number of times without setup. Timing is the only collection here. It is built on
/// its first read from the six consecutive keys id6255 to id6260 and then cached, so callers choose
/// an entry by index 0 to 5.
/// </summary>
public class XLocations_Dialog
{
    /// <summary>
    /// Properties are not ordered by key number, so finding the one tied to a given key means
    /// searching the whole class rather than scanning a range.
    /// </summary>
    public string UnderProtection { get { return Language.listId["id6322"]; } }
    public string StoneAmount { get { return Language.listId["id1108"]; } }
    public string GoldMineDisappear { get { return Language.listId["id11531"]; } }
    public string YouCanPlaceYourTownHereButRememberIfAnEnemyAttackIsSuccessfulTownWillBeRelocatedToARandomSpotOnGlobalMap { get { return Language.listId["id6811"]; } }
    public string Connected_Win_Name_BeginningOfOnslaught { get { return Language.listId["id6252"]; } }
    public string PlacePowerCapturedYourClanAndIsInProtectedYouCanSendItToTheirReinforcement { get { return Language.listId["id6451"]; } }
    public string WoodAmount { get { return Language.listId["id1103"]; } }
    public string LocationNotCaptured { get { return Language.listId["id1099"]; } }
    public string MovingCityIsPossible { get { return Language.listId["id2795"]; } }
    public string PlayerHas { get { return Language.listId["id2796"]; } }
    public string OhJarlGodsFavorYouByRevealingPlaceOfPower { get { return Language.listId["id6417"]; } }
    public string LocationCapturedByAnotherPlayer { get { return Language.listId["id1113"]; } }
    public string Coordinates { get { return Language.listId["id6325"]; } }
    public string GoldOfTheGodsTimer_Text { get { return Language.listId["id11480"]; } }
    public string CannotAttackLocationCapturedByJarlOfYourClan { get { return Language.listId["id1808"]; } }
    public string CoordinatesChiefs { get { return Language.listId["id6449"]; } }
    public string YourForcesAreLeavingLocation { get { return Language.listId["id1112"]; } }
    public string LocationCapturedByYourClansman { get { return Language.listId["id1807"]; } }
    public string MovingCityIsImpossible { get { return Language.listId["id2794"]; } }
    public string CityLevel { get { return Language.listId["id1101"]; } }
    public string InfoGoldMine_Text { get { return Language.listId["id7539"]; } }
    public string OtherPlayerCityActiveShield { get { return Language.listId["id7720"]; } }
    public string ClansChief { get { return Language.listId["id6402"]; } }
    /// <summary>
    /// The Invaders_Text pieces use separate keys: captions id7929 and id7931, parts id7866, id7930
    /// and id7932. Nothing here joins them, so any combining, and its order, is left to the caller.
    /// </summary>
    public string Invaders_Text_Caption1 { get { return Language.listId["id7929"]; } }
    public string LocationLevel { get { return Language.listId["id1102"]; } }
    public string LocationIsNotCapturedTransferringCityPossible { get { return Language.listId["id6019"]; } }
    public string ResourceProductionInProgress { get { return Language.listId["id1109"]; } }
    public string WithHelpOfItemYouAtAnyMomentCanMoveYourCity { get { return Language.listId["id2808"]; } }
    public string InfoGoldMine_TextCaption { get { return Language.listId["id7540"]; } }
    public string LocationIsNotCapturedTransferringCityCanNot { get { return Language.listId["id6018"]; } }
    public string IsMissing { get { return Language.listId["id1792"]; } }
    public string Open { get { return Language.listId["id6320"]; } }
    public string InfoGoldOfGodsMine_SpeedText { get { return Language.listId["id11516"]; } }
    public string RequiredItemsIsMissing { get { return Language.listId["id7451"]; } }
    public string PlacePowerCapturedByAStrangerClansAndIsInProtectedAttackLocationIsNotPossible { get { return Language.listId["id6450"]; } }
    public string FoodAmount { get { return Language.listId["id1105"]; } }
    public string Alliance { get { return Language.listId["id2006"]; } }
    public string Invaders_Text_Part1 { get { return Language.listId["id7866"]; } }
    public string CitiesOfOtherJarlsUsuallyAreGoodProtectedButInCaseOfSuccessfulAttackLootWillCompensateAllLosses { get { return Language.listId["id2798"]; } }
    public string Invaders_Text_Caption2 { get { return Language.listId["id7931"]; } }
    public string Invaders_Text_Part3 { get { return Language.listId["id7932"]; } }
    public string Siege { get { return Language.listId["id6321"]; } }
    public string WhilePlaceOfPowerIsInStatusUnderProtectionYouCantAttackIt { get { return Language.listId["id6323"]; } }
    public string ChooseTimeTillBeginningOfJointOnslaughtOfTargetWithinAllForcesUnitedUnderYourBanners { get { return Language.listId["id6253"]; } }
    public string MillennialForest { get { return Language.listId["id6810"]; } }
    public string ThisCityBelongsToYou { get { return Language.listId["id2804"]; } }
    public string InfoGoldOfGodsMine_Text { get { return Language.listId["id11499"]; } }
    public string YourForcesAreInLocation { get { return Language.listId["id1110"]; } }
    public string Power { get { return Language.listId["id2007"]; } }
    public string MetalAmount { get { return Language.listId["id1106"]; } }
    public string ThisLocationIsFree { get { return Language.listId["id1100"]; } }
    public string ThisIsYourCity { get { return Language.listId["id2004"]; } }
    public string GoldAmount { get { return Language.listId["id1107"]; } }
    public string Title { get { return Language.listId["id6326"]; } }
    public string Level { get { return Language.listId["id2797"]; } }
    /// <summary>
    /// The property name includes a number, but the returned text comes only from id7452; nothing
    /// in this class checks any level.
    /// </summary>
    public string NotCapturedCantMoveTownTownLevelIsAbove5 { get { return Language.listId["id7452"]; } }
    public string InCityRunsPeaceTreatyAttackOrEspionageIsImpossible { get { return Language.listId["id2799"]; } }
    public string Invaders_Text_Part2 { get { return Language.listId["id7930"]; } }
    public string SilverAmount { get { return Language.listId["id1104"]; } }
    public string Status { get { return Language.listId["id6319"]; } }
    public string City { get { return Language.listId["id6324"]; } }
    public string YourForcesAreAttackingLocation { get { return Language.listId["id1111"]; } }

    /// <summary>
    /// Null until Timing is first read; afterwards it holds the six-entry array for the life of
    /// this object.
    /// </summary>
    SimpleJson.JSONArray _Timing;
    public SimpleJson.JSONArray Timing
    {
        get
        {
            // Once built, the array is returned without touching listId again. Its entries keep
            // the text listId held at that first read, unlike the string properties above, which
            // reread on every access.
            if (_Timing != null) return _Timing;
            _Timing = new SimpleJson.JSONArray();

            // Index i, from 0 to 5, comes from key id(6255 + i); index 0 reads id6255 and index 5
            // reads id6260, and index 6 lies past the end.
            _Timing.Add(Language.listId["id6255"]);
            _Timing.Add(Language.listId["id6256"]);
            _Timing.Add(Language.listId["id6257"]);
            _Timing.Add(Language.listId["id6258"]);
            _Timing.Add(Language.listId["id6259"]);
            _Timing.Add(Language.listId["id6260"]);
            // Every caller receives this same array instance, so changes made through one caller
            // are visible to the others.
            return _Timing;
        }
    }
}
