/*
 * Exposes nine read-only string properties, each reading Language.listId under a fixed key on
 * every access and keeping no state.
 */
using UnityEngine;

public class XRoulette_Dialog
{
    public string PlayerHas
    {
        get {return Language.listId["id2420"];}
    }

    public string YouGot
    {
        get {return Language.listId["id2505"];}
    }

    /// <summary>
    /// Win_Name reads id1043, unlike the same-named properties in XAlliance_PlayerNotIn_Dialog
    /// (id2047) and XFB_Connect_Dialog (id1713).
    /// </summary>
    public string Win_Name
    {
        get {return Language.listId["id1043"];}
    }

    public string TryYourLuckClickUseSpendingOneBoneThenChooseAnyOfChipsToFindOutWhatGiftGodsPrepared
    {
        get {return Language.listId["id2375"];}
    }

    public string SelectAnyCardAndFindOut
    {
        get {return Language.listId["id1074"];}
    }

    public string DieIsCast
    {
        get {return Language.listId["id2501"];}
    }

    public string TakeIt
    {
        get {return Language.listId["id2507"];}
    }

    public string GodsOfLuckSoonWillShowTheirWill
    {
        get {return Language.listId["id2374"];}
    }

    public string YourRewardIsHiddenBehindOneOf12Chips
    {
        get {return Language.listId["id2506"];}
    }
}
