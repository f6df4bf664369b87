/// <summary>
/// Holds the building-related texts as getters that each index Language.listId with a hard-coded
/// key and return the result unchanged. No value is cached, so a read always reflects the table's
/// current contents. The properties are independent: reading one never affects another, and no call
/// order is required.
/// </summary>
public class XBuildingInfo {

    public string YouHave {
        get{ 
            return Language.listId["id6804"];
        }
    }

    public string LevelNeedForUp {
        get{ 
            return Language.listId["id11589"];
        }
    }

    /// <summary>
    /// The two cancel confirmations use neighbouring keys, id1072 here and id1071 for improvement,
    /// so swapping the properties would swap the prompts shown.
    /// </summary>
    public string YouSureToCancelBuildingsRemoval {
        get{ 
            return Language.listId["id1072"];
        }
    }

    public string UseTorchToDestroyBuildingImmediately {
        get{ 
            return Language.listId["id1198"];
        }
    }

    /// <summary>
    /// Three level labels have separate keys: this one (id862), BuildingLevel (id859) and
    /// LevelBulding (id11368). Picking the wrong property yields a different string, not an error.
    /// </summary>
    public string LevelOfBuilding {
        get{ 
            return Language.listId["id862"];
        }
    }

    /// <summary>
    /// The construction, improvement and removal progress texts sit on consecutive keys id1068 to
    /// id1070, each read by its own property.
    /// </summary>
    public string BuildingsImprovementInProgress {
        get{ 
            return Language.listId["id1069"];
        }
    }

    public string PlayerHas {
        get{ 
            return Language.listId["id1197"];
        }
    }

    public string RewardBuild {
        get{ 
            return Language.listId["id857"];
        }
    }

    public string RequirementImprove {
        get{ 
            return Language.listId["id855"];
        }
    }

    public string BuildingLevel {
        get{ 
            return Language.listId["id859"];
        }
    }

    public string Disassemble {
        get{ 
            return Language.listId["id1196"];
        }
    }

    public string RewardImprove {
        get{ 
            return Language.listId["id858"];
        }
    }

    public string ResearchLevel {
        get{ 
            return Language.listId["id946"];
        }
    }

    /// <summary>
    /// Resource and gold variants are told apart by key, not by an argument: ImproveForResources
    /// uses id949 and ImproveForGold uses id1083, while BuildForResources uses id948 and
    /// BuildForGold uses id1082.
    /// </summary>
    public string ImproveForResources {
        get{
            return Language.listId["id949"];
        }
    }

    public string ProgressOfPerformance {
        get{ 
            return Language.listId["id2342"];
        }
    }

    public string BuildForGold {
        get{
            return Language.listId["id1082"];
        }
    }

    public string YouCantRemoveLastBarrack {
        get{ 
            return Language.listId["id962"];
        }
    }

    public string YouSureToCancelBuildingsImprovement {
        get{ 
            return Language.listId["id1071"];
        }
    }

    public string ReachedMaxLevelOfBuilding {
        get{ 
            return Language.listId["id2862"];
        }
    }

    public string Destroy {
        get{ 
            return Language.listId["id1195"];
        }
    }

    public string BuildForResources {
        get{ 
            return Language.listId["id948"];
        }
    }

    public string BuildingsRemovalInProgress {
        get{ 
            return Language.listId["id1070"];
        }
    }

    public string CostOfConstraction {
        get{ 
            return Language.listId["id947"];
        }
    }

    public string CostOfImprove {
        get{ 
            return Language.listId["id950"];
        }
    }

    public string DisassembleBuildingForFreeTwiceFasterThanItWasBuilt {
        get{ 
            return Language.listId["id1199"];
        }
    }

    public string BuildingRemoval {
        get{ 
            return Language.listId["id1194"];
        }
    }

    public string BuildingsConstructionInProgress {
        get{ 
            return Language.listId["id1068"];
        }
    }

    public string LevelBulding {
        get{ 
            return Language.listId["id11368"];
        }
    }

    public string ImproveForGold {
        get{ 
            return Language.listId["id1083"];
        }
    }

    public string YouCanRemoveBuilding {
        get{ 
            return Language.listId["id860"];
        }
    }

    public string Building {
        get{ 
            return Language.listId["id861"];
        }
    }

    /// <summary>
    /// The stored string is returned with no formatting applied, so any placeholder inside the text
    /// must be filled by the caller.
    /// </summary>
    public string BuildingNIsntConstructedYet {
        get{ 
            return Language.listId["id3155"];
        }
    }

    /// <summary>
    /// The constructor is empty because every getter does its own lookup, so constructing an
    /// instance never reads Language.listId.
    /// </summary>
    public XBuildingInfo() {
    }
}
