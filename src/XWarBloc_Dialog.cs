/// <summary>
/// Supplies eight onslaught-related texts, each read from Language.listId by a fixed key on every
/// access, with no fields, no caching and no required call order.
/// </summary>
public class XWarBloc_Dialog {

    public string TimeUntilBeginningOfOnslaught {
        get{ 
            return Language.listId["id6228"];
        }
    }

    public string ParticipantsOfOnslaught {
        get{ 
            return Language.listId["id6226"];
        }
    }

    /// <summary>
    /// Only text is returned; this getter computes and formats no time value.
    /// </summary>
    public string TimeBeforeArrivalToTarget {
        get{ 
            return Language.listId["id6250"];
        }
    }

    public string Tab_Onslaughts {
        get{ 
            return Language.listId["id6225"];
        }
    }

    public string OnlyClanMembersCanFormOnslaughtsOrParticipateInThem {
        get{ 
            return Language.listId["id7499"];
        }
    }

    public string Forces {
        get{ 
            return Language.listId["id6227"];
        }
    }

    public string Tab_Info {
        get{ 
            return Language.listId["id6224"];
        }
    }

    public string AvailableOnslaughtsIsMissing {
        get{ 
            return Language.listId["id6301"];
        }
    }

    /// <summary>
    /// The constructor is empty because every property does its own lookup when read.
    /// </summary>
    public XWarBloc_Dialog() {
    }
}
