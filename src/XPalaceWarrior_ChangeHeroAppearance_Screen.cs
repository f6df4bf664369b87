/*
 * Exposes the text for a hero appearance screen as getters that index Language.listId with fixed
 * keys, reading the table on every access instead of storing results.
 */
using System;
using Object = UnityEngine.Object;

public class XPalaceWarrior_ChangeHeroAppearance_Screen
{
    public XPalaceWarrior_ChangeHeroAppearance_Screen()
    {
    }

    public string PlayerHas
    {
        get
        {
            return Language.listId["id2649"];
        }
    }

    public string Female
    {
        get
        {
            return Language.listId["id2647"];
        }
    }

    public string Male
    {
        get
        {
            return Language.listId["id2648"];
        }
    }

    public string Win_Name
    {
        get
        {
            return Language.listId["id2650"];
        }
    }

    /// <summary>
    /// The long name is used as it stands, and only the key decides which text is returned.
    /// </summary>
    public string WithHelpOfItemChangingAppearanceYouAtAnyTimeCanChangeLookOfYourHero
    {
        get
        {
            return Language.listId["id2651"];
        }
    }
}
