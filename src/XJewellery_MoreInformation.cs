/*
 * Exposes four read-only string properties that return the Language.listId entries under keys
 * id8205 to id8208, looked up afresh on every read.
 */
using UnityEngine;

public class XJewellery_MoreInformation
{
    public string ThisSlotOnlyForStones
    {
        get {return Language.listId["id8207"];}
    }

    public string YouCantInlayFewStoneOneType
    {
        get {return Language.listId["id8206"];}
    }

    public string YouCantUseStoneWhichTypeHigherThenEquipment
    {
        get {return Language.listId["id8205"];}
    }

    public string ThisSlotOnlyForRunes
    {
        get {return Language.listId["id8208"];}
    }
}
