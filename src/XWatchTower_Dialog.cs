/// <summary>
/// Combines plain text getters with two cached lists of upgrade levels and bonuses. The getters
/// look up Language.listId on every read. The lists are built on first read from fixed runs of
/// keys, stored in private fields and returned as the same object afterwards, so their text stays
/// as it was at first access. Both lists hold 17 entries in matching order, so the same index can
/// be used in both. UpgradeBonus_Level and UpgradeBonus_Bonus are separate single labels.
/// </summary>
public class XWatchTower_Dialog {
    
    /// <summary>
    /// Both fields stay null until their property is first read; after that the property returns
    /// the stored list without any further lookups.
    /// </summary>
    private SimpleJson.JSONArray _UpgradeBonus_LevelList;
    private SimpleJson.JSONArray _UpgradeBonus_BonusList;

    public string TroopsYeldingResources {
        get{ 
            return Language.listId["id8103"];
        }
    }

    public string UpgradeBonus_Level {
        get{ 
            return Language.listId["id7565"];
        }
    }

    public string Found {
        get{ 
            return Language.listId["id1058"];
        }
    }

    public string SelectCityLevel {
        get{ 
            return Language.listId["id1061"];
        }
    }

    public string UpgradeBonus_Bonus {
        get{ 
            return Language.listId["id7566"];
        }
    }

    public string BuildingLevel {
        get{ 
            return Language.listId["id1053"];
        }
    }

    public string SelectTypeOfLocation {
        get{ 
            return Language.listId["id1060"];
        }
    }

    /// <summary>
    /// MoreBtn (id7562) and MoreBtn_Text (id7563) use separate keys, so the two properties can
    /// return different text.
    /// </summary>
    public string MoreBtn_Text {
        get{ 
            return Language.listId["id7563"];
        }
    }

    public string RadiusSearch {
        get{ 
            return Language.listId["id1057"];
        }
    }

    public string Tab_Info {
        get{ 
            return Language.listId["id1050"];
        }
    }

    public string SelectLocationLevel {
        get{ 
            return Language.listId["id1062"];
        }
    }

    public string AllLevel {
        get{ 
            return Language.listId["id8102"];
        }
    }

    /// <summary>
    /// The getter neither checks nor applies the level range in this property's name; the text
    /// returned is whatever id2789 holds.
    /// </summary>
    public string From4To6Levels {
        get{ 
            return Language.listId["id2789"];
        }
    }

    public string City {
        get{ 
            return Language.listId["id2788"];
        }
    }

    public string Tab_Navigator {
        get{ 
            return Language.listId["id1051"];
        }
    }

    public string League {
        get{ 
            return Language.listId["id1960"];
        }
    }

    public string CapturedByPlayer {
        get{ 
            return Language.listId["id1055"];
        }
    }

    public string UpgradeBonus_WinName {
        get{ 
            return Language.listId["id7564"];
        }
    }

    public string Level {
        get{ 
            return Language.listId["id2802"];
        }
    }

    public string Distance {
        get{ 
            return Language.listId["id1059"];
        }
    }

    public string MoreBtn {
        get{ 
            return Language.listId["id7562"];
        }
    }

    public string MarchTroops {
        get{ 
            return Language.listId["id8104"];
        }
    }

    public string LocationNotCaptured {
        get{ 
            return Language.listId["id1056"];
        }
    }

    public string BuildingType {
        get{ 
            return Language.listId["id1052"];
        }
    }

    /// <summary>
    /// Entries 0 to 11 come from consecutive keys id7567 to id7578, and entries 12 to 16 come from
    /// id11923 to id11927; for example, index 12 reads id11923.
    /// </summary>
    public SimpleJson.JSONArray UpgradeBonus_LevelList {
        get{ 
            if (_UpgradeBonus_LevelList != null)
                return _UpgradeBonus_LevelList;

            // A new level must be appended here and in UpgradeBonus_BonusList at the same
            // position; adding it to only one list moves every later pair out of step.
            _UpgradeBonus_LevelList = new SimpleJson.JSONArray();
            _UpgradeBonus_LevelList.Add(Language.listId["id7567"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7568"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7569"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7570"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7571"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7572"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7573"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7574"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7575"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7576"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7577"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id7578"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id11923"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id11924"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id11925"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id11926"]);
            _UpgradeBonus_LevelList.Add(Language.listId["id11927"]);
            
            // Callers receive the cached object itself, so any changes they make to it persist for
            // every later read on this instance.
            return _UpgradeBonus_LevelList;
        }
    }

    /// <summary>
    /// This list has the same 17-entry layout as the level list. Indexes 0 to 11 come from id7579
    /// to id7590, and indexes 12 to 16 from id11928 to id11932. So index 11 pairs id7578 with
    /// id7590, and index 12 pairs id11923 with id11928.
    /// </summary>
    public SimpleJson.JSONArray UpgradeBonus_BonusList {
        get{ 
            if (_UpgradeBonus_BonusList != null)
                return _UpgradeBonus_BonusList;

            _UpgradeBonus_BonusList = new SimpleJson.JSONArray();
            _UpgradeBonus_BonusList.Add(Language.listId["id7579"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7580"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7581"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7582"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7583"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7584"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7585"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7586"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7587"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7588"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7589"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id7590"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id11928"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id11929"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id11930"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id11931"]);
            _UpgradeBonus_BonusList.Add(Language.listId["id11932"]);
            
            return _UpgradeBonus_BonusList;
        }
    }

    /// <summary>
    /// Nothing runs at construction; both lists are built on first read, and the plain labels are
    /// fetched when they are read.
    /// </summary>
    public XWatchTower_Dialog() {
    }
}
