/*
 * Supplies the display strings for a dialog as read-only properties, each one fetching its text
 * from the shared Language.listId table under a fixed key. The class holds no fields and its
 * constructor does nothing, so every instance returns the same text. Each read performs a new
 * lookup rather than keeping a copy, so text loaded into the table after construction is still
 * picked up.
 */
using System;
using Object = UnityEngine.Object;

public class XLazaret_Dialog
{
    /// <summary>
    /// Nothing needs initialising, since all text comes from the shared table at read time.
    /// </summary>
    public XLazaret_Dialog()
    {
    }

    /// <summary>
    /// Each getter below follows the same pattern, and the key string is the only thing that
    /// differs between them.
    /// </summary>
    public string WoundedAndCapacity
    {
        get
        {
            return Language.listId["id11336"];
        }
    }

    public string Tab_Info
    {
        get
        {
            return Language.listId["id2257"];
        }
    }

    public string RidConfirmText
    {
        get
        {
            return Language.listId["id8300"];
        }
    }

    public string UnitsSelected
    {
        get
        {
            return Language.listId["id11364"];
        }
    }

    public string JarlYouDontHaveWoundedWarriors
    {
        get
        {
            return Language.listId["id2268"];
        }
    }

    public string RecoveringWarriors
    {
        get
        {
            return Language.listId["id2266"];
        }
    }

    public string Tab_Resurrection
    {
        get
        {
            return Language.listId["id8087"];
        }
    }

    public string RidText
    {
        get
        {
            return Language.listId["id8299"];
        }
    }

    public string GetRidCaption
    {
        get
        {
            return Language.listId["id8298"];
        }
    }

    public string Tab_Recovery
    {
        get
        {
            return Language.listId["id2258"];
        }
    }

    public string Amount
    {
        get
        {
            return Language.listId["id12314"];
        }
    }

    public string EmptyResurrectionTabText
    {
        get
        {
            return Language.listId["id8090"];
        }
    }

    public string TextForResurrectionTab
    {
        get
        {
            return Language.listId["id8088"];
        }
    }

    public string CostOfRecovery
    {
        get
        {
            return Language.listId["id2265"];
        }
    }
}
