/*
 * Exposes thirty read-only string properties, each returning the value Language.listId holds under
 * one fixed key such as id2031. Nothing is cached on the instance. Every read does a fresh lookup,
 * so the result follows whatever Language.listId contains at that moment, and the object has no
 * state of its own. Which text a property yields depends only on its key string, not on its name.
 */
using UnityEngine;

public class XAlliance_PlayerNotIn_Dialog
{
    public string GeneratesRandomEmblem
    {
        get {return Language.listId["id2031"];}
    }

    public string Private
    {
        get {return Language.listId["id2054"];}
    }

    public string DataClanAreUpdatedEveryHourFoundClan
    {
        get {return Language.listId["id2028"];}
    }

    public string EditClanEmblem
    {
        get {return Language.listId["id2029"];}
    }

    public string Tongue
    {
        get {return Language.listId["id2044"];}
    }

    public string WithdrawRequest
    {
        get {return Language.listId["id2064"];}
    }

    /// <summary>
    /// Win_Name here reads key id2047. The same-named property in XFB_Connect_Dialog reads id1713
    /// and the one in XRoulette_Dialog reads id1043, so the class you read it from decides which
    /// text comes back.
    /// </summary>
    public string Win_Name
    {
        get {return Language.listId["id2047"];}
    }

    public string Tab_Requests
    {
        get {return Language.listId["id2041"];}
    }

    public string Tab_CreateClan
    {
        get {return Language.listId["id2039"];}
    }

    public string ReceivedWhen
    {
        get {return Language.listId["id2063"];}
    }

    public string CreatingClanEmblem
    {
        get {return Language.listId["id2027"];}
    }

    public string Opened
    {
        get {return Language.listId["id2052"];}
    }

    public string SubTab_Outbox
    {
        get {return Language.listId["id2056"];}
    }

    public string Closed
    {
        get {return Language.listId["id2053"];}
    }

    public string SentWho
    {
        get {return Language.listId["id2062"];}
    }

    public string SubTab_Inbox
    {
        get {return Language.listId["id2057"];}
    }

    public string Participants
    {
        get {return Language.listId["id2035"];}
    }

    public string Leader
    {
        get {return Language.listId["id2032"];}
    }

    /// <summary>
    /// SentWhen, SentWho and ReceivedWhen read the consecutive keys id2061, id2062 and id2063. Each
    /// property is independent, so changing one key string affects only that property.
    /// </summary>
    public string SentWhen
    {
        get {return Language.listId["id2061"];}
    }

    public string ParameterClanLanguageAllowsYouFindOutMainLanguageOfClan
    {
        get {return Language.listId["id2033"];}
    }

    public string ClanDescriptionMax50
    {
        get {return Language.listId["id2025"];}
    }

    public string ChooseClanLanguage
    {
        get {return Language.listId["id2024"];}
    }

    /// <summary>
    /// Type reads id2051 here, while XArmorsMoreDetailed_Dialog.Type reads id2482, so the two are
    /// not interchangeable.
    /// </summary>
    public string Type
    {
        get {return Language.listId["id2051"];}
    }

    public string Tag3To5Symbols
    {
        get {return Language.listId["id2043"];}
    }

    public string EditEmblem
    {
        get {return Language.listId["id2030"];}
    }

    public string Power
    {
        get {return Language.listId["id2036"];}
    }

    public string ClanIsFull
    {
        get {return Language.listId["id2055"];}
    }

    public string ClanNameMax20
    {
        get {return Language.listId["id2026"];}
    }

    public string Tab_SearchClans
    {
        get {return Language.listId["id2042"];}
    }

    public string YouCanCreateYourOwnClan
    {
        get {return Language.listId["id2048"];}
    }
}
