/*
 * Exposes seventeen read-only string properties, each reading Language.listId under a fixed key on
 * every access, with no stored state. Most keys fall between id1985 and id1994 or between id2482
 * and id2488. QualityOfItem reads id2750 and Amulet reads id6077.
 */
using UnityEngine;

public class XArmorsMoreDetailed_Dialog
{
    public string RequiredLvlOfHero
    {
        get {return Language.listId["id1985"];}
    }

    public string HeroNLevel
    {
        get {return Language.listId["id2484"];}
    }

    public string CreatingItemInProgress
    {
        get {return Language.listId["id1992"];}
    }

    public string Boots
    {
        get {return Language.listId["id2487"];}
    }

    public string Armor
    {
        get {return Language.listId["id2486"];}
    }

    public string CostOfCreatingItem
    {
        get {return Language.listId["id1988"];}
    }

    public string CreateForResources
    {
        get {return Language.listId["id1990"];}
    }

    /// <summary>
    /// Type reads id2482 here, whereas the property of the same name in
    /// XAlliance_PlayerNotIn_Dialog reads id2051.
    /// </summary>
    public string Type
    {
        get {return Language.listId["id2482"];}
    }

    public string Characteristics
    {
        get {return Language.listId["id1986"];}
    }

    public string Helmet
    {
        get {return Language.listId["id2485"];}
    }

    public string RequiredMaterials
    {
        get {return Language.listId["id1987"];}
    }

    public string QualityOfItem
    {
        get {return Language.listId["id2750"];}
    }

    public string Weapon
    {
        get {return Language.listId["id2488"];}
    }

    /// <summary>
    /// Helmet, Armor, Boots and Weapon read the consecutive keys id2485 to id2488, while Amulet
    /// reads id6077, outside that run.
    /// </summary>
    public string Amulet
    {
        get {return Language.listId["id6077"];}
    }

    public string CreateForGold
    {
        get {return Language.listId["id1991"];}
    }

    public string Bonuses
    {
        get {return Language.listId["id2483"];}
    }

    public string AfterDestructionItemYouWillBeRefundedPartiallyOfMaterials
    {
        get {return Language.listId["id1994"];}
    }
}
