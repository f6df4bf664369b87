/// <summary>
/// Supplies attack-statistics labels, each looked up in Language.listId by a fixed key whenever the
/// property is read; nothing is cached or stored.
/// </summary>
public class XStronghold_Statistics_Attack_Screen {

    public string UnsuccessfulAttacksOnCities {
        get{ 
            return Language.listId["id2559"];
        }
    }

    public string SuccessfulAttacksOnResourceLocations {
        get{ 
            return Language.listId["id2562"];
        }
    }

    public string RatioWinsDefeatsOfAttacksOnResourseLocations {
        get{ 
            return Language.listId["id2564"];
        }
    }

    public string TotalAttacksMadeOnResourseLocations {
        get{ 
            return Language.listId["id2561"];
        }
    }

    public string SuccessfulAttacksOnCities {
        get{ 
            return Language.listId["id2558"];
        }
    }

    /// <summary>
    /// Only the label is returned; no ratio is computed here, so a zero count cannot cause a
    /// division in this getter.
    /// </summary>
    public string RatioOfSuccessfulUnsuccessfulAttacksOnCities {
        get{ 
            return Language.listId["id2555"];
        }
    }

    public string UnsuccessfulAttacksOnResourceLocations {
        get{ 
            return Language.listId["id2563"];
        }
    }

    /// <summary>
    /// Keys do not follow declaration order (id2553 here, and id2555 to id2564 elsewhere), so match
    /// each property to its key by reading its getter.
    /// </summary>
    public string TotalAttacksMade {
        get{ 
            return Language.listId["id2553"];
        }
    }

    public string TotalAttacksOnCitiesMade {
        get{ 
            return Language.listId["id2557"];
        }
    }

    /// <summary>
    /// The constructor is empty because all the work happens in the getters.
    /// </summary>
    public XStronghold_Statistics_Attack_Screen() {
    }
}
