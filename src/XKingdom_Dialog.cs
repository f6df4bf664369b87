/// <summary>
/// Provides kingdom-related texts as getters that look up Language.listId by a fixed key on every
/// read and keep nothing on the instance. Each property is independent, so the order of reads does
/// not matter, and a change to the table shows up on the next read.
/// </summary>
public class XKingdom_Dialog {

    public string JarlsWhoAreMembersOfAClanCannotMoveTheirTownsToAnotherKingdom {
        get{ 
            return Language.listId["id6080"];
        }
    }

    public string EnterKingdomNumber {
        get{ 
            return Language.listId["id1810"];
        }
    }

    /// <summary>
    /// The three Connected_Win_Name_ properties use separate keys (id4982, id6069 and id4983), so
    /// each one returns its own heading.
    /// </summary>
    public string Connected_Win_Name_KingdomSearch {
        get{ 
            return Language.listId["id4982"];
        }
    }

    public string Jarls {
        get{ 
            return Language.listId["id6074"];
        }
    }

    public string NumberOfKingdom {
        get{ 
            return Language.listId["id4985"];
        }
    }

    public string DateOfFoundation {
        get{ 
            return Language.listId["id6072"];
        }
    }

    public string AreYouSureYouWantToLeaveClanAndMoveYourTown {
        get{ 
            return Language.listId["id6805"];
        }
    }

    public string Kingdomm {
        get{ 
            return Language.listId["id6071"];
        }
    }

    public string Connected_Win_Name_DataOfKingdom {
        get{ 
            return Language.listId["id6069"];
        }
    }

    public string NumberOfPlayers {
        get{ 
            return Language.listId["id4987"];
        }
    }

    public string ClanOfKonung {
        get{ 
            return Language.listId["id6073"];
        }
    }

    public string NumberOfCities {
        get{ 
            return Language.listId["id6070"];
        }
    }

    /// <summary>
    /// Only the text is returned; this getter checks and applies no numeric range.
    /// </summary>
    public string EnterNumberOfKingdomFrom1UpTo175 {
        get{ 
            return Language.listId["id4988"];
        }
    }

    public string Win_Name {
        get{ 
            return Language.listId["id4989"];
        }
    }

    public string YouAreLocatedInThisKingdom {
        get{ 
            return Language.listId["id4984"];
        }
    }

    public string Konung {
        get{ 
            return Language.listId["id4986"];
        }
    }

    /// <summary>
    /// The error text is looked up like any other label, and the getter itself decides nothing
    /// about when it is shown.
    /// </summary>
    public string YouEnteredWrongKingdomNumber {
        get{ 
            return Language.listId["id1809"];
        }
    }

    public string KingdomsBtn {
        get{ 
            return Language.listId["id11993"];
        }
    }

    public string Connected_Win_Name_NameOfKingdom {
        get{ 
            return Language.listId["id4983"];
        }
    }

    /// <summary>
    /// Lookups happen only inside the getters, so creating an instance has no side effects.
    /// </summary>
    public XKingdom_Dialog() {
    }
}
