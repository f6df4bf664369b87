/*
 * Looks up user-facing message, confirmation and error text in Language.listId by fixed keys and
 * exposes it as properties. Each string property does its lookup on every read, so it always
 * returns whatever Language.listId holds at that moment. The three JSONArray properties work
 * differently: each builds its list on the first read, caches it in a private field and returns
 * that same instance from then on. Those lists therefore keep the text that was loaded when they
 * were first read. The class loads and checks nothing itself, so Language.listId has to hold the
 * requested keys before any property is read.
 */
using UnityEngine;
using SimpleJson;

/// <summary>
/// Has no constructor and no static members. The three caches are instance fields, so two instances
/// each build their own copy of every list, and one instance's cached lists are never seen by
/// another.
/// </summary>
public class XMessage
{
	/// <summary>
	/// Cache for Warnings. It is null until that property is first read, then holds the 116-entry
	/// array for the rest of this instance's life. Nothing in the class resets it.
	/// </summary>
	private JSONArray _Warnings;
	/// <summary>
	/// Cache for PushNotifications. It is null until first read, then holds the 13-entry array, and
	/// nothing here clears it.
	/// </summary>
	private JSONArray _PushNotifications;
	/// <summary>
	/// Cache for Notifications. It is null until first read, then holds the 92-entry array, and
	/// nothing here clears it.
	/// </summary>
	private JSONArray _Notifications;

	/// <summary>
	/// Like every string property down to the Warnings array, this one has no backing field. Each
	/// read does a fresh Language.listId lookup with a fixed key, so a caller that stores the
	/// result keeps the old text, while a caller that reads again gets the current text. Callers
	/// are tied to the property name, and the text to the key. Renaming the property breaks
	/// callers, and changing the key changes only the text shown.
	/// </summary>
	public string Name { get { return Language.listId["id2163"]; } }
	/// <summary>
	/// No length is checked anywhere in this class. The property only supplies the text stored
	/// under id3309, so changing a length rule elsewhere does not change this text unless that
	/// entry is edited too.
	/// </summary>
	public string MaximumLengthOfMessageNoMoreThan500symbols { get { return Language.listId["id3309"]; } }
	/// <summary>
	/// Three properties read clan-name text under different keys: this one (id2810),
	/// YouHaveToEnterFieldClanName (id232) and YouHaveToEnterFieldClanNameAndTag (id3310). Swapping
	/// one property for another changes the text shown even though the names are close.
	/// </summary>
	public string FieldClanNameIsntFilled { get { return Language.listId["id2810"]; } }
	public string YouSureYouWantToCancelImprovementOfBuilding { get { return Language.listId["id2873"]; } }
	public string YouSureYouWantToDismissTroopOfWarriors { get { return Language.listId["id1822"]; } }
	/// <summary>
	/// Keys id5324 to id5330 are spread over seven properties in scattered source order, from
	/// SelectAccount (id5324) through LinkingProfile (id5326) to this one (id5329) and
	/// YouHaventMadeAnyChanges (id5330). Related keys are therefore found by searching for the key,
	/// not by position in the file.
	/// </summary>
	public string YouHaventChosenAnyWarriorToRecover { get { return Language.listId["id5329"]; } }
	public string YouHaventMadeAnyChangesToHeroName { get { return Language.listId["id3336"]; } }
	/// <summary>
	/// The CityRelocate entries use keys id8294 to id8297, plus id11408 for
	/// CityRelocateConditionNoOnslaughts further down. They are not next to each other in the file,
	/// so check all five when the relocation text changes.
	/// </summary>
	public string CityRelocateConditionNoGarrisons { get { return Language.listId["id8296"]; } }
	public string YouHaveToIndicateSubjectOfMessage { get { return Language.listId["id3302"]; } }
	public string BuyEnergyItemCantHaveEffect { get { return Language.listId["id8106"]; } }
	public string YouCanSendNoMoreThanWarriors { get { return Language.listId["id2319"]; } }
	/// <summary>
	/// Keys id3304 to id3307 are shared out across four properties: ErrorConnection (id3304), the
	/// long server-connection text (id3305), TryToRestartItInAFewMinutesOrContactSupport (id3306)
	/// and this one (id3307). Each returns its own entry, and this class never joins them into one
	/// message.
	/// </summary>
	public string CodeOfError { get { return Language.listId["id3307"]; } }
	public string OnlyJarlsConsistingClansCanAttackPlacesOfPower { get { return Language.listId["id6452"]; } }
	public string ErrorConnection { get { return Language.listId["id3304"]; } }
	public string YouSureYouWantToDestroyFinishedItemYouWillBeReturnedOnlyPartOfMaterialsUsedForCreatingItem { get { return Language.listId["id1712"]; } }
	public string AttackCityLvlLessSix { get { return Language.listId["id12537"]; } }
	public string YouHaveRestrictedAccessFacebook { get { return Language.listId["id11410"]; } }
	public string ProcessCompleted { get { return Language.listId["id3401"]; } }
	public string CityRelocateConditionNoReinforcesOtherJarls { get { return Language.listId["id8297"]; } }
	/// <summary>
	/// This property (id2815) and YouSureYouWantToGoToTheseCoordinates (id1800) have near-identical
	/// names but read different keys, so using one in place of the other changes the text.
	/// </summary>
	public string YouSureYouWantToGoToCoordinates { get { return Language.listId["id2815"]; } }
	public string InvaderInAnotherKingdomActionImpossible { get { return Language.listId["id11530"]; } }
	public string ImpossibleToTrainForcesFoodConsumptionExceedsItsProduction { get { return Language.listId["id2011"]; } }
	public string YouHaveToChooseAtLeast1Warrior { get { return Language.listId["id2318"]; } }
	/// <summary>
	/// The three YouveAlreadyActivatedSkin properties read id11411 (no suffix), id11412 (suffix 1)
	/// and this one, id11413 (suffix 2). Key order follows suffix order, one step apart.
	/// </summary>
	public string YouveAlreadyActivatedSkin2 { get { return Language.listId["id11413"]; } }
	public string NecessaryPointAmountPurchasedItem { get { return Language.listId["id6017"]; } }
	public string DismantleEquipmentInlaidGems { get { return Language.listId["id8258"]; } }
	public string YouCanImproveStorageOrSelectOtherNumberOfForces { get { return Language.listId["id1182"]; } }
	public string ConditionsOfOnslaught { get { return Language.listId["id6218"]; } }
	public string PlayerNotInClanButUseClanItem { get { return Language.listId["id7744"]; } }
	public string YouSureYouWantToDisbandClan { get { return Language.listId["id2785"]; } }
	public string SelectAccount { get { return Language.listId["id5324"]; } }
	public string YouHaveToJoinClan { get { return Language.listId["id6221"]; } }
	public string NoSlotsInYourTownToConstructClearSpaceForQuest { get { return Language.listId["id11334"]; } }
	/// <summary>
	/// NotEnoughGoldForRessurection (id8108) and YouCannotChooseUnitForRessurection (id8113) are
	/// separate entries. Each read returns only its own key's text.
	/// </summary>
	public string NotEnoughGoldForRessurection { get { return Language.listId["id8108"]; } }
	public string YouHaveToEnterNewNameOfPlayer { get { return Language.listId["id2870"]; } }
	public string ThisSlotWillAvailableAfterWorkshopMaxLevel { get { return Language.listId["id8261"]; } }
	/// <summary>
	/// Part2 (id8094) and FantomItemDescriptionPart1 (id8093) are separate lookups. This class
	/// never combines them, so a caller that needs the full description has to read both and join
	/// them itself.
	/// </summary>
	public string FantomItemDescriptionPart2 { get { return Language.listId["id8094"]; } }
	public string ReachedMaxNumberMarches { get { return Language.listId["id943"]; } }
	public string YouSureYouWantToCancelUpgradingResearches { get { return Language.listId["id3408"]; } }
	public string YouveAlreadyActivatedSkin { get { return Language.listId["id11411"]; } }
	public string YouHaventMadeAnyChangesToTagOrClanName { get { return Language.listId["id2865"]; } }
	public string YouSureYouWantToDeleteSelectedMessages { get { return Language.listId["id2086"]; } }
	public string AtThisMomentIsRunningProcessOfDismantlingBuildingWantToSpeedUpIt { get { return Language.listId["id2842"]; } }
	/// <summary>
	/// City (id2165), Power (id2164) and Name (id2163) read three consecutive keys, though they
	/// appear in the file in the order Name, City, Power.
	/// </summary>
	public string City { get { return Language.listId["id2165"]; } }
	public string Power { get { return Language.listId["id2164"]; } }
	public string ImpossibleRemoveItemOnWhileHeroOnMarch { get { return Language.listId["id5683"]; } }
	public string ReachedLimitOnNumberOfTrainedTroops { get { return Language.listId["id6076"]; } }
	public string YouHaventMadeAnyChanges { get { return Language.listId["id5330"]; } }
	public string CommentsLengthNoMoreLimits { get { return Language.listId["id8163"]; } }
	public string YourTargetHasToBeInClanOrHasToHavePalaceOf15LevelOrAbove { get { return Language.listId["id6222"]; } }
	public string ToApplyThisItemYouHaveToBeInClanAndBeItsLeader { get { return Language.listId["id5343"]; } }
	public string SelectedNumberOfForcesMoreThanStorageCanAccommodate { get { return Language.listId["id1181"]; } }
	public string IfInterruptProcessOfRecoveryOfWarriorsSpentResourcesWontBeRefundedYouSureYouWantToDoThis { get { return Language.listId["id2267"]; } }
	/// <summary>
	/// GotoToBuyBookOfExp (id8112) and BuyBookOfExpNoEffect (id8111) read neighbouring keys but are
	/// separate entries with separate lookups.
	/// </summary>
	public string GotoToBuyBookOfExp { get { return Language.listId["id8112"]; } }
	public string YouHaveToEnterFieldClanName { get { return Language.listId["id232"]; } }
	public string ImpossibleToPerformActionNotEnoughGoldGoToBankToBuyGold { get { return Language.listId["id2585"]; } }
	public string YouHaventNoOneEquipmentInThisCategory { get { return Language.listId["id8203"]; } }
	public string CombineGemsAbortProcess { get { return Language.listId["id8188"]; } }
	public string JarlScoutsReportThatSoonHereWillAppearSomethingInterestingYouShouldHeedThem { get { return Language.listId["id6270"]; } }
	public string CityRelocateConditionNoMarches { get { return Language.listId["id8295"]; } }
	public string YouSureYouWantToDeleteMessage { get { return Language.listId["id2971"]; } }
	/// <summary>
	/// Profile deletion text is spread over four keys: this long property (id231),
	/// DeleteProfileOfPlayer (id2435), YouSureYouWantToDeleteYourProfile (id2436) and the second
	/// long property (id2437). Each is looked up on its own.
	/// </summary>
	public string DeletingPlayerProfileMeansCompleteRemovalOfAllGameAchievementsAfterwardsYouHaveToStartDevelopmentAnewYouSureYouWantToDeleteProfile { get { return Language.listId["id231"]; } }
	public string IfYouWantToStartCreatingNewItemYouCanSpeedUpCurrentProcess { get { return Language.listId["id2010"]; } }
	public string HireSecondConstructor { get { return Language.listId["id1824"]; } }
	public string YouHaventMadeAnyChangesToNameOfCity { get { return Language.listId["id2922"]; } }
	/// <summary>
	/// Unknown returns the text under id6271 like any other property. The class never uses it as a
	/// fallback when a key is missing.
	/// </summary>
	public string Unknown { get { return Language.listId["id6271"]; } }
	public string RegistrationWithFacebookConnectWillBringYouExtra1000GoldAndAllowsToUseYourNameAndIconFromSocialNetwork { get { return Language.listId["id2871"]; } }
	public string ImpossibleActionPlaceOfPowerBeenCapturedByAnotherClan { get { return Language.listId["id7453"]; } }
	public string YouCan { get { return Language.listId["id1823"]; } }
	public string GoToSpeedUp { get { return Language.listId["id3462"]; } }
	public string EnergyLevelIncreasedUnitsMeansArticlesTheEnergyHero { get { return Language.listId["id11992"]; } }
	public string MessageDeleted { get { return Language.listId["id2972"]; } }
	public string FantomItemDescriptionPart1 { get { return Language.listId["id8093"]; } }
	public string YouEnteredInvalidSymbol { get { return Language.listId["id7702"]; } }
	public string ForCreateOnslaughtOrJoinNeedWarBloc { get { return Language.listId["id7498"]; } }
	public string YouSureYouWantToDeleteContact { get { return Language.listId["id2195"]; } }
	public string YouHaveToEnterFrom3To20Symbols { get { return Language.listId["id2919"]; } }
	public string AtThisMomentSomeItemIsAlreadyCreatingInForgeIfYouWantToCraftAnotherItemYouCanSpeedUpCurrentProcess { get { return Language.listId["id6087"]; } }
	public string NotEnoughVipPoints { get { return Language.listId["id2014"]; } }
	public string YouSureYouWantToQuitGame { get { return Language.listId["id6265"]; } }
	public string ForClanCreationPlayerMustHaveGold { get { return Language.listId["id8171"]; } }
	public string SpeedUpProcessOfTraining { get { return Language.listId["id4995"]; } }
	public string ConstructingN { get { return Language.listId["id3400"]; } }
	public string ToPerformThisActionYouHaveToConstructBuildingN { get { return Language.listId["id1736"]; } }
	/// <summary>
	/// NotNow (id6341), JarlChooseNumberOfStarsToRateGame (id6340) and Connected_Win_Name_RateGame
	/// (id6339) read three consecutive keys from different places in the file.
	/// </summary>
	public string NotNow { get { return Language.listId["id6341"]; } }
	public string ThisAccountAlreadyConnectedToFBProfileWouldYouLikeToCreateNewAccountAndLinkItToYourProfile { get { return Language.listId["id5327"]; } }
	public string AtThisMomentSomeItemIsAlreadyCreatingInForge { get { return Language.listId["id2009"]; } }
	public string JarlChooseNumberOfStarsToRateGame { get { return Language.listId["id6340"]; } }
	public string DeletingPlayerProfileWillResetAllYourAchievementsAndYouWillHaveToStartYourVikingJourneyFromVeryBeginning { get { return Language.listId["id2437"]; } }
	public string ToConductEspionageYouHaveToChooseAtLeastOneSpy { get { return Language.listId["id3337"]; } }
	public string Attention { get { return Language.listId["id2045"]; } }
	/// <summary>
	/// AtThisMomentAlreadyRunningProcessOfTrainingWarriors (id4994) and SpeedUpProcessOfTraining
	/// (id4995) sit just before the key range of the Notifications array (id4997 onward). Neither
	/// key is part of that array.
	/// </summary>
	public string AtThisMomentAlreadyRunningProcessOfTrainingWarriors { get { return Language.listId["id4994"]; } }
	public string TimeOfOperationOfPeaceTreaty { get { return Language.listId["id2803"]; } }
	public string CantResearchByDonateNotEnoughMoney { get { return Language.listId["id1033"]; } }
	public string YouSureYouWantToAppointPlayerAsNewClanLeader { get { return Language.listId["id2162"]; } }
	public string ProposalBankHasBeenUpdatedNecessaryToReturnToMenuOfBank { get { return Language.listId["id6020"]; } }
	public string NotEnoughMemoryOnDevice { get { return Language.listId["id8050"]; } }
	public string YouSureYouWantToCancelCreationOfItem { get { return Language.listId["id1805"]; } }
	public string NecessarySelect1Warrior { get { return Language.listId["id6003"]; } }
	public string NotEnoughEnergyForAttackInvaders { get { return Language.listId["id8081"]; } }
	public string DueToChangesInListOfOnslaughtParticipantsThereAreNoMoreFreeSlotsForForcesHoweverYouCanOpenNewSlotAndPlaceThereYourTroop { get { return Language.listId["id6244"]; } }
	public string RemovingBuilding { get { return Language.listId["id3403"]; } }
	public string ImpossibleToPerformActionMissingRequiredItem { get { return Language.listId["id6088"]; } }
	public string YouAlreadyCreatedOnslaught { get { return Language.listId["id6300"]; } }
	public string FieldTagIsntFilled { get { return Language.listId["id2801"]; } }
	public string SendingTradeCaravanIsImpossibleThisJarlIsNoLongerMemberInYourClan { get { return Language.listId["id1174"]; } }
	public string EnterNewNameOfCity { get { return Language.listId["id3152"]; } }
	public string TroopWillReachTargetOfMarchWhithin { get { return Language.listId["id5515"]; } }
	public string YouSureYouWantToLeaveOnslaught { get { return Language.listId["id6316"]; } }
	public string YouHaveToIncludeInTroopAtLeastOneWarrior { get { return Language.listId["id3338"]; } }
	public string NotEnoughLoyaltyPointsForPurchase { get { return Language.listId["id6016"]; } }
	public string YouAreAlreadyInThisClan { get { return Language.listId["id1738"]; } }
	public string AtThisMomentThereAreAlreadyRunningProcessesYouCanPerformAnotherActionForGoldOrSpeedUpCurrentProcess { get { return Language.listId["id3402"]; } }
	public string YouHaventMadeAnyChangesToEmblemOfYourClan { get { return Language.listId["id2866"]; } }
	public string ImpossiblePutThingOnWhileHeroOnMarch { get { return Language.listId["id5682"]; } }
	public string YouSureYouWantToQuitClan { get { return Language.listId["id2115"]; } }
	public string AttackImpossibleCityIsUnderPeaceTreaty { get { return Language.listId["id1704"]; } }
	/// <summary>
	/// AccountNotFound (id11405) and AccountNotFound_Text (id11406) read neighbouring keys as two
	/// separate strings. Any pairing of the two is done by the caller, not here.
	/// </summary>
	public string AccountNotFound { get { return Language.listId["id11405"]; } }
	public string ThisSlotOnlyAvailableForTypeEquipment { get { return Language.listId["id8262"]; } }
	public string AreYouSureCancelTheOnslaught { get { return Language.listId["id6295"]; } }
	public string EnterTextOfMessage { get { return Language.listId["id2973"]; } }
	public string IfYouDisconnectFBConnectOptionApplicationAccountRegisteredOnThisDeviceWillBeActivatedContinueDisablingOption { get { return Language.listId["id6294"]; } }
	public string YouSureYouWantToCancelDemolitionOfBuilding { get { return Language.listId["id2874"]; } }
	public string MessagesDeleted { get { return Language.listId["id3308"]; } }
	public string BuyBookOfExpNoEffect { get { return Language.listId["id8111"]; } }
	public string YouCantBeInSeveralClansAtTheSameTimeToJoinThisClanYouHaveToLeave { get { return Language.listId["id2217"]; } }
	public string NotEnoughPointsOfValorForMakingOrder { get { return Language.listId["id6015"]; } }
	public string NumberOfAvailableBookmarksIncreasedBy10NowYouCanSaveUpToNBookmarks { get { return Language.listId["id5340"]; } }
	public string ImpossibleToDemolishInfirmaryDuringRecoveringWarriorsSpeedUpRecoveringProcess { get { return Language.listId["id2863"]; } }
	public string YouSureYouWantToDeleteYourProfile { get { return Language.listId["id2436"]; } }
	public string ImpossibleToDemolishBarracksDuringTrainingWarriorsSpeedUpTrainingProcess { get { return Language.listId["id2864"]; } }
	public string SuchClanTagIsAlreadyInUse { get { return Language.listId["id2813"]; } }
	public string UpgradingNToLevelN { get { return Language.listId["id3399"]; } }
	public string NoAvailableForces { get { return Language.listId["id944"]; } }
	public string CityRelocateConditionNoOnslaughts { get { return Language.listId["id11408"]; } }
	public string NotEnoughVipPointsForImprovementSkipToPurchaseVipPoints { get { return Language.listId["id2015"]; } }
	public string YouSureYouWantToActivateNewBoost { get { return Language.listId["id2765"]; } }
	public string SuchHeroNameIsUnacceptable { get { return Language.listId["id3335"]; } }
	public string YourForcesOnTheirWay { get { return Language.listId["id942"]; } }
	public string DescriptionAlertMonster { get { return Language.listId["id7742"]; } }
	public string YouHaveToCreateClanEmblem { get { return Language.listId["id2811"]; } }
	public string YouSureYouWantToCancelTrainingOfWarriors { get { return Language.listId["id2814"]; } }
	public string YouHaveToEnterAtLeast3Symbols { get { return Language.listId["id2856"]; } }
	/// <summary>
	/// YouSureYouWantToReturnWarriorsToCity (id210) and YouSureYouWantToReturnWarriorsBackToCity
	/// (id3301) differ only by "Back" in their names, but they read unrelated keys.
	/// </summary>
	public string YouSureYouWantToReturnWarriorsToCity { get { return Language.listId["id210"]; } }
	public string AbortCollectingResourcesAndReturnTroopToCity { get { return Language.listId["id212"]; } }
	public string YouAlreadyUnlockedMaximumSlots { get { return Language.listId["id12526"]; } }
	public string YouSureYouWantToDisbandClanAllResourcesExpendedOnItsCreationWillBeLost { get { return Language.listId["id2854"]; } }
	public string YouSureYouWantToCancelSendingReinforcementsAndReturnTroopInCity { get { return Language.listId["id2841"]; } }
	public string IconOfHeroBeenChanged { get { return Language.listId["id3340"]; } }
	public string YouHaveToEnterFieldClanNameAndTag { get { return Language.listId["id3310"]; } }
	public string YouSureYouWantToOfferPlayerToJoinYourClan { get { return Language.listId["id2791"]; } }
	public string YouHaventItemsSuitableForSlotNWouldYouLikeToGoToItemCreationInForge { get { return Language.listId["id228"]; } }
	public string Connected_Win_Name_RateGame { get { return Language.listId["id6339"]; } }
	public string YouSureYouWantToResetHeroSkills { get { return Language.listId["id5341"]; } }
	public string InYourCityHaveToBeBuiltWarBlock { get { return Language.listId["id6220"]; } }
	public string YouSureYouWantToCancelConstructionOfBuilding { get { return Language.listId["id2872"]; } }
	public string YouSureYouWantToCancelMarchAndReturnTroopInCity { get { return Language.listId["id2840"]; } }
	public string FailedConnectionToFacebook { get { return Language.listId["id1818"]; } }
	public string FieldClanDescriptionIsntFilled { get { return Language.listId["id2809"]; } }
	public string YouHaventMadeAnyChangesToHeroIcon { get { return Language.listId["id3339"]; } }
	public string TillEndOfCollectingResourcesLeft { get { return Language.listId["id211"]; } }
	public string ThereWasErrorOfConnectingToServerUnfortunatelyGameCantFunctionWithoutActiveConnection { get { return Language.listId["id3305"]; } }
	public string CaptionAlertSoonInGame { get { return Language.listId["id7741"]; } }
	public string YouCantQuitClanCauseYouAreItsLeaderToBeAbleToLeaveClanYouMustFirstDelegatePowerAnotherClanParticipantChooseNewClanLeader { get { return Language.listId["id2114"]; } }
	public string NumberOfAvailableSlotsInInventorySuccessfullyExtendedForAnotherNowYouCanUseSlots { get { return Language.listId["id6448"]; } }
	public string YouveAlreadyActivatedSkin1 { get { return Language.listId["id11412"]; } }
	public string CityRelocateText { get { return Language.listId["id8294"]; } }
	public string YouSureYouWantToRejectPlayerApplicationToJoinClan { get { return Language.listId["id2148"]; } }
	public string ToPerformThisActionYouHaveToBuildForge { get { return Language.listId["id5513"]; } }
	public string YouAlreadyHaveAccountWhereReachedNLevelOfCityYourCurrentLevelIsNWouldYouLikeToSwitchToAnotherAccount { get { return Language.listId["id5325"]; } }
	public string SendingOnslaughtWillBePossibleIfAllConditionsArePerformed { get { return Language.listId["id6219"]; } }
	public string YouSureYouWantToExcludeThisJarlFromOnslaughtParticipantsList { get { return Language.listId["id6317"]; } }
	public string NotEnoughGoldForHealingChosenWarriorsGoToBankToBuyGold { get { return Language.listId["id2495"]; } }
	/// <summary>
	/// HeroHaveMaxEnergy (id8105), BuyEnergyItemCantHaveEffect (id8106) and BuyEnergyItemWhatever
	/// (id8107) form a run of consecutive keys spread over the file.
	/// </summary>
	public string BuyEnergyItemWhatever { get { return Language.listId["id8107"]; } }
	public string IfYouWillSpyOrAttackEffectOfPeaceTreatyWillEndYouSureYouWantToContinue { get { return Language.listId["id2792"]; } }
	public string YouSureYouWantToExpelPlayerNFromClan { get { return Language.listId["id1958"]; } }
	public string YouSureYouWantToDeleteSelectedContacts { get { return Language.listId["id2256"]; } }
	public string YouCannotChooseUnitForRessurection { get { return Language.listId["id8113"]; } }
	public string TryToRestartItInAFewMinutesOrContactSupport { get { return Language.listId["id3306"]; } }
	public string YouSureYouWantToReturnReinforcementTroopToCity { get { return Language.listId["id5514"]; } }
	public string JarlsGodsWillSoonProveTheirKindnessAndRevealRunes { get { return Language.listId["id11356"]; } }
	public string ToCreateClanYouMustHave1000GoldGoToBankToPurchaseGold { get { return Language.listId["id2038"]; } }
	public string AtThisMomentForcesAlreadyAreTrainedDoYouWantToSpeedUpProcess { get { return Language.listId["id2046"]; } }
	public string AccountNotFound_Text { get { return Language.listId["id11406"]; } }
	public string DeleteProfileOfPlayer { get { return Language.listId["id2435"]; } }
	public string MessageToClanParticipantsBeenSent { get { return Language.listId["id3156"]; } }
	public string SuchClanNameIsAlreadyInUse { get { return Language.listId["id2812"]; } }
	public string AtThisMomentAlreadyInProgressUpgradeOfResearchYouCanSpeedUpProcessUsingGoldOrHireProphet { get { return Language.listId["id1826"]; } }
	public string ChooseResourcesThatYouWantToSend { get { return Language.listId["id2923"]; } }
	public string YouSureYouWantToWithdrawRequestForEntryIntoClan { get { return Language.listId["id2065"]; } }
	public string YouAreNotPermittedAccessGame { get { return Language.listId["id11922"]; } }
	public string AreYouSureWantUnlinkYourAccountFromService { get { return Language.listId["id11407"]; } }
	public string HeroHaveMaxEnergy { get { return Language.listId["id8105"]; } }
	public string NotEnoughResourcesForHealingChosenWarriorsGoToItemStoreToBuyResources { get { return Language.listId["id2494"]; } }
	public string YouSureYouWantToGoToTheseCoordinates { get { return Language.listId["id1800"]; } }
	public string ToApplyThisItemHasRightOnlyClanLeader { get { return Language.listId["id5342"]; } }
	public string SendUnitsInGoldMineWhenLessCapasity { get { return Language.listId["id7818"]; } }
	public string ToSendMarchesYouHaveToBuildCommandCenter { get { return Language.listId["id5328"]; } }
	public string TroopLedByHeroGetsAdditionalBonusesToCharacteristicsYouWantToSendHeroOnThisMarch { get { return Language.listId["id3220"]; } }
	public string NumberOfForcesInOnslaughtReachedItsMaxValueAndNowYouCantSendAnyMoreWarriors { get { return Language.listId["id6246"]; } }
	public string YouSureYouWantToRefuseFromReinforcementsOfJarlNAndSendHisForcesBack { get { return Language.listId["id1796"]; } }
	public string InvaderHasAlreadyBeenKilled { get { return Language.listId["id11409"]; } }
	public string YouHaventMadeAnyChangesToNameOfPlayer { get { return Language.listId["id2869"]; } }
	public string TownNotHaveRequiredBuilding { get { return Language.listId["id12516"]; } }
	public string YourCityWillBeRelocatedToNewPlaceOnGlobalMapYouSureYouWantToProceedWithRelocating { get { return Language.listId["id1737"]; } }
	public string YouSureYouWantToReturnWarriorsBackToCity { get { return Language.listId["id3301"]; } }
	public string YouSureYouWantToDeblockSelectedContacts { get { return Language.listId["id2419"]; } }
	/// <summary>
	/// ImpossibleAction (id2008) is followed in key order by
	/// AtThisMomentSomeItemIsAlreadyCreatingInForge (id2009),
	/// IfYouWantToStartCreatingNewItemYouCanSpeedUpCurrentProcess (id2010) and the food-consumption
	/// text (id2011). Each one is still a separate lookup.
	/// </summary>
	public string ImpossibleAction { get { return Language.listId["id2008"]; } }
	public string YourTitleWasDowngraded { get { return Language.listId["id12523"]; } }
	public string NumberOfForcesInOnslaughtChangedAndNowYouCanSendNoMoreThanNWarriors { get { return Language.listId["id6245"]; } }
	public string LinkingProfile { get { return Language.listId["id5326"]; } }
	/// <summary>
	/// This is the last per-read string property. Its key, id4996, is one below the first
	/// Notifications entry (id4997), but it is reachable only through this property because that
	/// array does not include it.
	/// </summary>
	public string YouSureYouWantToDismantleItemYouWillBeRefundedPartiallyOfMaterialsTakenForItemCreation { get { return Language.listId["id4996"]; } }
	/// <summary>
	/// Builds the list on the first read and returns the cached instance from then on. The first
	/// read does 116 lookups; later reads do none. Because the same object is returned every time,
	/// anything a caller adds to or removes from it stays in the cache for every later reader of
	/// this instance.
	/// </summary>
	public JSONArray Warnings {
		get {
			// A null field means the list has not been built yet. The field is assigned only here,
			// so the build runs at most once per instance.
			if (_Warnings == null) {
				_Warnings = new JSONArray();
				// The order of these calls fixes each entry's position. id267 lands at index 0,
				// id289 at index 22, id1119 at index 23 and id12350 at the last index, 115. Keys
				// are not in ascending order (id2868 is followed by id1955 and then id1731), so an
				// entry's index cannot be worked out from its key, and inserting or moving a line
				// shifts every entry after it.
				_Warnings.Add(Language.listId["id267"]);
				_Warnings.Add(Language.listId["id268"]);
				_Warnings.Add(Language.listId["id269"]);
				_Warnings.Add(Language.listId["id270"]);
				_Warnings.Add(Language.listId["id271"]);
				_Warnings.Add(Language.listId["id272"]);
				_Warnings.Add(Language.listId["id273"]);
				_Warnings.Add(Language.listId["id274"]);
				_Warnings.Add(Language.listId["id275"]);
				_Warnings.Add(Language.listId["id276"]);
				_Warnings.Add(Language.listId["id277"]);
				_Warnings.Add(Language.listId["id278"]);
				_Warnings.Add(Language.listId["id279"]);
				_Warnings.Add(Language.listId["id280"]);
				_Warnings.Add(Language.listId["id281"]);
				_Warnings.Add(Language.listId["id282"]);
				_Warnings.Add(Language.listId["id283"]);
				_Warnings.Add(Language.listId["id284"]);
				_Warnings.Add(Language.listId["id285"]);
				_Warnings.Add(Language.listId["id286"]);
				_Warnings.Add(Language.listId["id287"]);
				_Warnings.Add(Language.listId["id288"]);
				_Warnings.Add(Language.listId["id289"]);
				// A second run of keys starts here, id1119 to id1139: 21 entries at indices 23 to
				// 43.
				_Warnings.Add(Language.listId["id1119"]);
				_Warnings.Add(Language.listId["id1120"]);
				_Warnings.Add(Language.listId["id1121"]);
				_Warnings.Add(Language.listId["id1122"]);
				_Warnings.Add(Language.listId["id1123"]);
				_Warnings.Add(Language.listId["id1124"]);
				_Warnings.Add(Language.listId["id1125"]);
				_Warnings.Add(Language.listId["id1126"]);
				_Warnings.Add(Language.listId["id1127"]);
				_Warnings.Add(Language.listId["id1128"]);
				_Warnings.Add(Language.listId["id1129"]);
				_Warnings.Add(Language.listId["id1130"]);
				_Warnings.Add(Language.listId["id1131"]);
				_Warnings.Add(Language.listId["id1132"]);
				_Warnings.Add(Language.listId["id1133"]);
				_Warnings.Add(Language.listId["id1134"]);
				_Warnings.Add(Language.listId["id1135"]);
				_Warnings.Add(Language.listId["id1136"]);
				_Warnings.Add(Language.listId["id1137"]);
				_Warnings.Add(Language.listId["id1138"]);
				_Warnings.Add(Language.listId["id1139"]);
				// Keys id1913 to id1919 follow as 7 entries at indices 44 to 50. The list then
				// moves on to id2778 at index 51.
				_Warnings.Add(Language.listId["id1913"]);
				_Warnings.Add(Language.listId["id1914"]);
				_Warnings.Add(Language.listId["id1915"]);
				_Warnings.Add(Language.listId["id1916"]);
				_Warnings.Add(Language.listId["id1917"]);
				_Warnings.Add(Language.listId["id1918"]);
				_Warnings.Add(Language.listId["id1919"]);
				_Warnings.Add(Language.listId["id2778"]);
				_Warnings.Add(Language.listId["id2779"]);
				_Warnings.Add(Language.listId["id2780"]);
				_Warnings.Add(Language.listId["id2781"]);
				_Warnings.Add(Language.listId["id2782"]);
				_Warnings.Add(Language.listId["id2783"]);
				_Warnings.Add(Language.listId["id2793"]);
				_Warnings.Add(Language.listId["id2800"]);
				_Warnings.Add(Language.listId["id2868"]);
				// id1955 sits alone at index 60, between id2868 and id1731. Index-based reads from
				// here to the end depend on it staying in this slot.
				_Warnings.Add(Language.listId["id1955"]);
				_Warnings.Add(Language.listId["id1731"]);
				_Warnings.Add(Language.listId["id1732"]);
				_Warnings.Add(Language.listId["id1733"]);
				_Warnings.Add(Language.listId["id1734"]);
				_Warnings.Add(Language.listId["id1735"]);
				_Warnings.Add(Language.listId["id1769"]);
				_Warnings.Add(Language.listId["id6131"]);
				_Warnings.Add(Language.listId["id6132"]);
				_Warnings.Add(Language.listId["id6133"]);
				_Warnings.Add(Language.listId["id6284"]);
				_Warnings.Add(Language.listId["id6285"]);
				_Warnings.Add(Language.listId["id6286"]);
				_Warnings.Add(Language.listId["id6287"]);
				_Warnings.Add(Language.listId["id6288"]);
				_Warnings.Add(Language.listId["id6289"]);
				_Warnings.Add(Language.listId["id6392"]);
				_Warnings.Add(Language.listId["id6393"]);
				_Warnings.Add(Language.listId["id6394"]);
				_Warnings.Add(Language.listId["id6395"]);
				_Warnings.Add(Language.listId["id6396"]);
				_Warnings.Add(Language.listId["id6806"]);
				_Warnings.Add(Language.listId["id6807"]);
				_Warnings.Add(Language.listId["id6808"]);
				_Warnings.Add(Language.listId["id6809"]);
				_Warnings.Add(Language.listId["id7725"]);
				_Warnings.Add(Language.listId["id7726"]);
				_Warnings.Add(Language.listId["id7727"]);
				_Warnings.Add(Language.listId["id7728"]);
				_Warnings.Add(Language.listId["id8046"]);
				_Warnings.Add(Language.listId["id8047"]);
				_Warnings.Add(Language.listId["id8048"]);
				_Warnings.Add(Language.listId["id8216"]);
				_Warnings.Add(Language.listId["id8217"]);
				_Warnings.Add(Language.listId["id8218"]);
				_Warnings.Add(Language.listId["id8219"]);
				_Warnings.Add(Language.listId["id8220"]);
				_Warnings.Add(Language.listId["id8221"]);
				// From index 98 (id11332) to index 115 (id12350) the keys rise, but with gaps.
				// Positions still have to be counted from the lines.
				_Warnings.Add(Language.listId["id11332"]);
				_Warnings.Add(Language.listId["id11333"]);
				_Warnings.Add(Language.listId["id11359"]);
				_Warnings.Add(Language.listId["id11360"]);
				_Warnings.Add(Language.listId["id11376"]);
				_Warnings.Add(Language.listId["id11377"]);
				_Warnings.Add(Language.listId["id11378"]);
				_Warnings.Add(Language.listId["id11379"]);
				_Warnings.Add(Language.listId["id11512"]);
				_Warnings.Add(Language.listId["id11513"]);
				_Warnings.Add(Language.listId["id11514"]);
				_Warnings.Add(Language.listId["id11519"]);
				_Warnings.Add(Language.listId["id11526"]);
				_Warnings.Add(Language.listId["id11553"]);
				_Warnings.Add(Language.listId["id11596"]);
				_Warnings.Add(Language.listId["id11597"]);
				_Warnings.Add(Language.listId["id11969"]);
				_Warnings.Add(Language.listId["id12350"]);
				// This return and the one after the if both give back the field, so the first read
				// and every later read see the same object.
				return _Warnings;
			}	
			// Reached on every read after the first, with no lookups. Text loaded into
			// Language.listId after the first read is therefore not reflected in this list.
			return _Warnings;
		}
		
	}
	/// <summary>
	/// Uses the same build-once pattern as Warnings, with 13 keys from id5869 to id5881 in unbroken
	/// ascending order. Index i holds id(5869 + i): index 0 is id5869 and index 12 is id5881.
	/// </summary>
	public JSONArray PushNotifications {
		get {
			// Each list is built independently. Reading Warnings does not build this one, and each
			// list does its lookups only when it is first read.
			if (_PushNotifications == null) {
				_PushNotifications = new JSONArray();
				_PushNotifications.Add(Language.listId["id5869"]);
				_PushNotifications.Add(Language.listId["id5870"]);
				_PushNotifications.Add(Language.listId["id5871"]);
				_PushNotifications.Add(Language.listId["id5872"]);
				_PushNotifications.Add(Language.listId["id5873"]);
				_PushNotifications.Add(Language.listId["id5874"]);
				_PushNotifications.Add(Language.listId["id5875"]);
				_PushNotifications.Add(Language.listId["id5876"]);
				_PushNotifications.Add(Language.listId["id5877"]);
				_PushNotifications.Add(Language.listId["id5878"]);
				_PushNotifications.Add(Language.listId["id5879"]);
				_PushNotifications.Add(Language.listId["id5880"]);
				_PushNotifications.Add(Language.listId["id5881"]);
				// Both returns give back the same cached instance, so later changes to
				// Language.listId do not reach this list.
				return _PushNotifications;
			}	
			return _PushNotifications;
		}
		
	}
	/// <summary>
	/// Uses the same build-once pattern, with 92 entries. The first 46, id4997 to id5042, are
	/// consecutive, so index i holds id(4997 + i) for i from 0 to 45. For example, index 10 is
	/// id5007.
	/// </summary>
	public JSONArray Notifications {
		get {
			// Null only before the first read. After that the lookups below never run again for
			// this instance.
			if (_Notifications == null) {
				_Notifications = new JSONArray();
				_Notifications.Add(Language.listId["id4997"]);
				_Notifications.Add(Language.listId["id4998"]);
				_Notifications.Add(Language.listId["id4999"]);
				_Notifications.Add(Language.listId["id5000"]);
				_Notifications.Add(Language.listId["id5001"]);
				_Notifications.Add(Language.listId["id5002"]);
				_Notifications.Add(Language.listId["id5003"]);
				_Notifications.Add(Language.listId["id5004"]);
				_Notifications.Add(Language.listId["id5005"]);
				_Notifications.Add(Language.listId["id5006"]);
				_Notifications.Add(Language.listId["id5007"]);
				_Notifications.Add(Language.listId["id5008"]);
				_Notifications.Add(Language.listId["id5009"]);
				_Notifications.Add(Language.listId["id5010"]);
				_Notifications.Add(Language.listId["id5011"]);
				_Notifications.Add(Language.listId["id5012"]);
				_Notifications.Add(Language.listId["id5013"]);
				_Notifications.Add(Language.listId["id5014"]);
				_Notifications.Add(Language.listId["id5015"]);
				_Notifications.Add(Language.listId["id5016"]);
				_Notifications.Add(Language.listId["id5017"]);
				_Notifications.Add(Language.listId["id5018"]);
				_Notifications.Add(Language.listId["id5019"]);
				_Notifications.Add(Language.listId["id5020"]);
				_Notifications.Add(Language.listId["id5021"]);
				_Notifications.Add(Language.listId["id5022"]);
				_Notifications.Add(Language.listId["id5023"]);
				_Notifications.Add(Language.listId["id5024"]);
				_Notifications.Add(Language.listId["id5025"]);
				_Notifications.Add(Language.listId["id5026"]);
				_Notifications.Add(Language.listId["id5027"]);
				_Notifications.Add(Language.listId["id5028"]);
				_Notifications.Add(Language.listId["id5029"]);
				_Notifications.Add(Language.listId["id5030"]);
				_Notifications.Add(Language.listId["id5031"]);
				_Notifications.Add(Language.listId["id5032"]);
				_Notifications.Add(Language.listId["id5033"]);
				_Notifications.Add(Language.listId["id5034"]);
				_Notifications.Add(Language.listId["id5035"]);
				_Notifications.Add(Language.listId["id5036"]);
				_Notifications.Add(Language.listId["id5037"]);
				_Notifications.Add(Language.listId["id5038"]);
				_Notifications.Add(Language.listId["id5039"]);
				_Notifications.Add(Language.listId["id5040"]);
				_Notifications.Add(Language.listId["id5041"]);
				_Notifications.Add(Language.listId["id5042"]);
				// From index 46 onward the keys are out of order, so the formula above no longer
				// holds. id5319 is at 46, id642 at 47 and id643 at 48.
				_Notifications.Add(Language.listId["id5319"]);
				_Notifications.Add(Language.listId["id642"]);
				_Notifications.Add(Language.listId["id643"]);
				_Notifications.Add(Language.listId["id1705"]);
				_Notifications.Add(Language.listId["id1730"]);
				_Notifications.Add(Language.listId["id1817"]);
				_Notifications.Add(Language.listId["id5684"]);
				_Notifications.Add(Language.listId["id5685"]);
				_Notifications.Add(Language.listId["id5686"]);
				_Notifications.Add(Language.listId["id5687"]);
				_Notifications.Add(Language.listId["id6012"]);
				_Notifications.Add(Language.listId["id6013"]);
				_Notifications.Add(Language.listId["id6014"]);
				_Notifications.Add(Language.listId["id6081"]);
				_Notifications.Add(Language.listId["id6391"]);
				_Notifications.Add(Language.listId["id7500"]);
				_Notifications.Add(Language.listId["id7501"]);
				_Notifications.Add(Language.listId["id7502"]);
				_Notifications.Add(Language.listId["id7724"]);
				_Notifications.Add(Language.listId["id7959"]);
				_Notifications.Add(Language.listId["id7960"]);
				_Notifications.Add(Language.listId["id7961"]);
				// id2921 sits between id7961 and id8086 at index 68. Moving it would shift its own
				// index and every index from 68 up to the last one, 91.
				_Notifications.Add(Language.listId["id2921"]);
				_Notifications.Add(Language.listId["id8086"]);
				_Notifications.Add(Language.listId["id8256"]);
				_Notifications.Add(Language.listId["id11335"]);
				_Notifications.Add(Language.listId["id11354"]);
				_Notifications.Add(Language.listId["id11355"]);
				_Notifications.Add(Language.listId["id11365"]);
				_Notifications.Add(Language.listId["id11366"]);
				_Notifications.Add(Language.listId["id11367"]);
				_Notifications.Add(Language.listId["id11527"]);
				_Notifications.Add(Language.listId["id11528"]);
				_Notifications.Add(Language.listId["id11529"]);
				_Notifications.Add(Language.listId["id11765"]);
				_Notifications.Add(Language.listId["id11766"]);
				_Notifications.Add(Language.listId["id11985"]);
				// The last nine keys, id12327 to id12335, are consecutive again and fill indices
				// 83 to 91.
				_Notifications.Add(Language.listId["id12327"]);
				_Notifications.Add(Language.listId["id12328"]);
				_Notifications.Add(Language.listId["id12329"]);
				_Notifications.Add(Language.listId["id12330"]);
				_Notifications.Add(Language.listId["id12331"]);
				_Notifications.Add(Language.listId["id12332"]);
				_Notifications.Add(Language.listId["id12333"]);
				_Notifications.Add(Language.listId["id12334"]);
				_Notifications.Add(Language.listId["id12335"]);
				// Both returns hand back the same cached instance, so a caller's changes to it are
				// seen by every later reader of this instance.
				return _Notifications;
			}	
			return _Notifications;
		}
	}
}
