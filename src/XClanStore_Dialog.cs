/*
 * Exposes twenty-seven read-only string properties, each returning the Language.listId entry under
 * a fixed key. Every read looks the key up again, so the class keeps no state. Most keys fall
 * between id5836 and id5861. YetWasntMadeAnyPurchase reads id6291, and Added and Purchased read
 * id12453 and id12454.
 */
using UnityEngine;

public class XClanStore_Dialog
{
    public string YouHave
    {
        get {return Language.listId["id5848"];}
    }

    public string ThisSectionDisplaysItemsProcuredForTheClanStoreAsWellAsItemsPurchasedByJarls
    {
        get {return Language.listId["id5852"];}
    }

    public string NoItemsAvailableAtTheMoment
    {
        get {return Language.listId["id5849"];}
    }

    /// <summary>
    /// Purchased reads id12454 and Added, further down, reads id12453. These are the only two keys
    /// here from that range.
    /// </summary>
    public string Purchased
    {
        get {return Language.listId["id12454"];}
    }

    /// <summary>
    /// The long property name neither shortens nor affects the lookup; this property simply returns
    /// the text stored under id5860.
    /// </summary>
    public string InTheClanStoreAnyMemberOfTheClanCanUseTheirProwessPointsToPurchaseItemsProcuredForThemFromTheItemCatalogueByTheClanChiefOrElders
    {
        get {return Language.listId["id5860"];}
    }

    public string InThisSectionThe4thAnd5thRankPlayersClanChiefAndEldersCanProcureItemsUsingLoyaltyPointsAfterWhichOtherClanMembersCanPurchaseTheseItemsInTheClanStoreForProwessPoints
    {
        get {return Language.listId["id5858"];}
    }

    public string WhatsThis
    {
        get {return Language.listId["id5842"];}
    }

    public string Action
    {
        get {return Language.listId["id5857"];}
    }

    public string ItemAddedToStore
    {
        get {return Language.listId["id5853"];}
    }

    public string ClanPurchaseHistory
    {
        get {return Language.listId["id5839"];}
    }

    /// <summary>
    /// Number returns text, not a numeric value: the lookup under id5845 yields whatever string is
    /// stored there.
    /// </summary>
    public string Number
    {
        get {return Language.listId["id5845"];}
    }

    public string YouCanGetProwessPointsByCompletingClanTasksAndByHelpingYourFellowClansmen
    {
        get {return Language.listId["id5861"];}
    }

    /// <summary>
    /// Reads id6291, apart from the id58xx keys that the neighbouring properties use.
    /// </summary>
    public string YetWasntMadeAnyPurchase
    {
        get {return Language.listId["id6291"];}
    }

    public string PlayerName
    {
        get {return Language.listId["id5856"];}
    }

    public string PurchaseItem
    {
        get {return Language.listId["id5851"];}
    }

    public string Cost
    {
        get {return Language.listId["id5846"];}
    }

    public string AtTheMomentThereAreNoAvailableItemsButYouCanProcureThemFromTheItemCatalogue
    {
        get {return Language.listId["id5850"];}
    }

    public string Added
    {
        get {return Language.listId["id12453"];}
    }

    public string ItemCatalogue
    {
        get {return Language.listId["id5840"];}
    }

    public string Procurement
    {
        get {return Language.listId["id5844"];}
    }

    public string InTheStore
    {
        get {return Language.listId["id5843"];}
    }

    public string Date
    {
        get {return Language.listId["id5855"];}
    }

    public string ItemPurchasedFromStore
    {
        get {return Language.listId["id5854"];}
    }

    public string YouCanAddToLoyaltyPointsByCompletingClanTasksAndByHelpingYourFellowClansmen
    {
        get {return Language.listId["id5859"];}
    }

    public string Store
    {
        get {return Language.listId["id5838"];}
    }

    public string ClanStore
    {
        get {return Language.listId["id5836"];}
    }

    /// <summary>
    /// Reads id5837, next to ClanStore's id5836. Only the key string ties a property to its text.
    /// </summary>
    public string NewItemsAreAddedToTheClanStoreFromTheCatalogueByTheDecisionOf4thAnd5thRankPlayersInExchangeForLoyaltyPoints_OnceAddedThoseItemsMayBePurchasedWithProwessPointsByAllClanMembers
    {
        get {return Language.listId["id5837"];}
    }
}
