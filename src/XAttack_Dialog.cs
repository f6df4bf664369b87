/// <summary>
/// Serves sixteen text properties, each a one-line lookup in Language.listId by a fixed key.
/// Nothing is cached or stored, so every read repeats the lookup and picks up any change made to
/// that table since the previous read. Nothing here depends on the order in which properties are
/// read.
/// </summary>
public class XAttack_Dialog {

    public string FantomItemActivated {
        get{ 
            return Language.listId["id8092"];
        }
    }

    public string HeroOrFantomNotInTown {
        get{ 
            return Language.listId["id8091"];
        }
    }

    /// <summary>
    /// This key is distinct from the one YourHeroIsOnTheMarch uses (id1306), so the two properties
    /// can return different text and are not interchangeable.
    /// </summary>
    public string YourHeroIsOnMarchAndCantLeadThisTroop {
        get{ 
            return Language.listId["id2745"];
        }
    }

    public string Troop {
        get{ 
            return Language.listId["id2743"];
        }
    }

    public string Win_Name_Espionage {
        get{ 
            return Language.listId["id7538"];
        }
    }

    public string GoldCapacity {
        get{ 
            return Language.listId["id7541"];
        }
    }

    public string YourHeroIsOnTheMarch {
        get{ 
            return Language.listId["id1306"];
        }
    }

    public string Level {
        get{ 
            return Language.listId["id1302"];
        }
    }

    public string Number {
        get{ 
            return Language.listId["id2744"];
        }
    }

    public string TroopLedByHeroGetsAdditionalBonusesToCharacteristics {
        get{ 
            return Language.listId["id2742"];
        }
    }

    /// <summary>
    /// Win_Name_Espionage reads its own key, so one instance can supply either of the two headings.
    /// </summary>
    public string Win_Name {
        get{ 
            return Language.listId["id1301"];
        }
    }

    public string Amount {
        get{ 
            return Language.listId["id1304"];
        }
    }

    public string Capacity {
        get{ 
            return Language.listId["id1305"];
        }
    }

    public string LevelOfHero {
        get{ 
            return Language.listId["id2741"];
        }
    }

    public string ArmyLedByHeroReceivesAdditionalBonuses {
        get{ 
            return Language.listId["id1303"];
        }
    }

    public string FormationOfTroop {
        get{ 
            return Language.listId["id2317"];
        }
    }

    /// <summary>
    /// Constructing an instance does not touch Language.listId; only property reads do.
    /// </summary>
    public XAttack_Dialog() {
    }
}
