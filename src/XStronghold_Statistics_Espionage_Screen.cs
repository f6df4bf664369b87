/// <summary>
/// Supplies espionage-statistics labels from Language.listId, one fixed key per property. Each key
/// is looked up again on every read, so the text follows the table's current contents.
/// </summary>
public class XStronghold_Statistics_Espionage_Screen {

    public string UnsuccessfulDefensesAgainstEnemyEspionage {
        get{ 
            return Language.listId["id2734"];
        }
    }

    public string SpiesLost {
        get{ 
            return Language.listId["id2731"];
        }
    }

    public string RatioOfSuccessfulUnsuccessfulDefensesAgainstEspionage {
        get{ 
            return Language.listId["id2735"];
        }
    }

    public string RatioOfSuccessfulUnsuccessfulEspionages {
        get{ 
            return Language.listId["id2729"];
        }
    }

    public string SpiesOfEnemyKilled {
        get{ 
            return Language.listId["id2730"];
        }
    }

    /// <summary>
    /// The ten properties use keys id2726 to id2735, one each, and no two properties share a key.
    /// </summary>
    public string TotalEspionages {
        get{ 
            return Language.listId["id2726"];
        }
    }

    /// <summary>
    /// Only the label is returned; no kill or loss figures are read or divided here.
    /// </summary>
    public string RatioOfKillsLossesOfSpies {
        get{ 
            return Language.listId["id2732"];
        }
    }

    public string SuccessfulDefensesAgainstEnemyEspionage {
        get{ 
            return Language.listId["id2733"];
        }
    }

    public string UnsuccessfulEspionages {
        get{ 
            return Language.listId["id2728"];
        }
    }

    public string SuccessfulEspionages {
        get{ 
            return Language.listId["id2727"];
        }
    }

    /// <summary>
    /// There is no state to initialise, and constructing an instance does not read the table.
    /// </summary>
    public XStronghold_Statistics_Espionage_Screen() {
    }
}
