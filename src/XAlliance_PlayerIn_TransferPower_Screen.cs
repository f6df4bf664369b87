/// <summary>
/// Supplies four read-only texts, each fetched from Language.listId by a fixed key on every read,
/// so the instance holds no state and returns whatever the table holds at that moment.
/// </summary>
public class XAlliance_PlayerIn_TransferPower_Screen {

    public string NoMembersInClan {
        get{ 
            return Language.listId["id7745"];
        }
    }

    public string Win_Name {
        get{ 
            return Language.listId["id2159"];
        }
    }

    public string NoPlayerInClan {
        get{ 
            return Language.listId["id7747"];
        }
    }

    public string Position {
        get{ 
            return Language.listId["id2160"];
        }
    }

    public XAlliance_PlayerIn_TransferPower_Screen() {
    }
}
