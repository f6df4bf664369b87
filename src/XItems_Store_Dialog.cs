/*
 * Exposes fourteen read-only string properties that each look up Language.listId under a fixed key
 * on every read, storing nothing. Most keys lie between id659 and id945. The two
 * Connected_Win_Name properties read id1845 and id1846, and PlayerHas2 reads id6390.
 */
using UnityEngine;

public class XItems_Store_Dialog
{
    public string Tab_Treasure
    {
        get {return Language.listId["id870"];}
    }

    public string Tab_MyItems
    {
        get {return Language.listId["id865"];}
    }

    public string YouDontHaveItemsOfThisCategory
    {
        get {return Language.listId["id659"];}
    }

    public string YouCantUseFromStore
    {
        get {return Language.listId["id921"];}
    }

    public string Connected_Win_Name_Prophet
    {
        get {return Language.listId["id1846"];}
    }

    public string WindowName
    {
        get {return Language.listId["id863"];}
    }

    public string Tab_Resource
    {
        get {return Language.listId["id867"];}
    }

    public string PlayerHas
    {
        get {return Language.listId["id945"];}
    }

    public string Tab_ItemsStore
    {
        get {return Language.listId["id864"];}
    }

    public string Connected_Win_Name_SecondConstructor
    {
        get {return Language.listId["id1845"];}
    }

    public string Tab_Bonus
    {
        get {return Language.listId["id866"];}
    }

    public string Tab_Military
    {
        get {return Language.listId["id869"];}
    }

    /// <summary>
    /// PlayerHas2 reads id6390 and PlayerHas reads id945, so they are separate texts.
    /// XRoulette_Dialog.PlayerHas reads yet another key, id2420.
    /// </summary>
    public string PlayerHas2
    {
        get {return Language.listId["id6390"];}
    }

    public string Tab_Boost
    {
        get {return Language.listId["id868"];}
    }
}
