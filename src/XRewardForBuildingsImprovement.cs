/// <summary>
/// Returns localized labels for the rewards a building improvement can give, such as production per
/// hour, capacities and speed values, each as a getter that reads one fixed key from
/// Language.listId on every access. Nothing is cached and the instance holds no state. Twenty-eight
/// of the 32 keys form the unbroken run id990 to id1017; the remaining keys are id2259, id2260,
/// id3295 and id6313.
/// </summary>
public class XRewardForBuildingsImprovement
{
    /// <summary>
    /// Empty; the class can be created anywhere Language.listId is reachable.
    /// </summary>
    public XRewardForBuildingsImprovement()
    {
    }

    public string StoneCapacity
    {
        get
        {
            return Language.listId["id1011"];
        }
    }

    public string UnitsInMarch
    {
        get
        {
            return Language.listId["id993"];
        }
    }

    /// <summary>
    /// Production and capacity labels pair up by resource on adjacent keys: food id1006/id1007,
    /// wood id1008/id1009, stone id1010/id1011, metal id1012/id1013 and silver id1015/id1016.
    /// </summary>
    public string FoodProductionHour
    {
        get
        {
            return Language.listId["id1006"];
        }
    }

    public string WoodCapacity
    {
        get
        {
            return Language.listId["id1009"];
        }
    }

    public string ResearchSpeed
    {
        get
        {
            return Language.listId["id992"];
        }
    }

    public string SilverCapacity
    {
        get
        {
            return Language.listId["id1016"];
        }
    }

    public string DecreaseOfMarketFee
    {
        get
        {
            return Language.listId["id1004"];
        }
    }

    public string MaxNumberOfReinforce
    {
        get
        {
            return Language.listId["id995"];
        }
    }

    public string WoodProductionHour
    {
        get
        {
            return Language.listId["id1008"];
        }
    }

    public string IncreasedRadarRange
    {
        get
        {
            return Language.listId["id996"];
        }
    }

    /// <summary>
    /// ResourceCapacityStone (id999) is a different key from StoneCapacity (id1011); the food, wood
    /// and metal ResourceCapacity labels use id997, id998 and id1000.
    /// </summary>
    public string ResourceCapacityStone
    {
        get
        {
            return Language.listId["id999"];
        }
    }

    public string SpeedOfCaravans
    {
        get
        {
            return Language.listId["id3295"];
        }
    }

    public string HeroXpGainBonus
    {
        get
        {
            return Language.listId["id1017"];
        }
    }

    public string MarchesNumber
    {
        get
        {
            return Language.listId["id994"];
        }
    }

    public string MetalCapacity
    {
        get
        {
            return Language.listId["id1013"];
        }
    }

    public string UnitsTrainingSpeedUp
    {
        get
        {
            return Language.listId["id1014"];
        }
    }

    public string NumberOfSoldiersInAssault
    {
        get
        {
            return Language.listId["id6313"];
        }
    }

    public string SpeedOfRecovery
    {
        get
        {
            return Language.listId["id2260"];
        }
    }

    /// <summary>
    /// This Power reads id991, a different key from the Power property of the bookmarks dialog,
    /// which reads id1116.
    /// </summary>
    public string Power
    {
        get
        {
            return Language.listId["id991"];
        }
    }

    public string ResourceCapacityFood
    {
        get
        {
            return Language.listId["id997"];
        }
    }

    public string MetalProductionHour
    {
        get
        {
            return Language.listId["id1012"];
        }
    }

    public string MaxSizeOfResourcesHe
    {
        get
        {
            return Language.listId["id1003"];
        }
    }

    public string StoneProductionHour
    {
        get
        {
            return Language.listId["id1010"];
        }
    }

    public string FoodCapacity
    {
        get
        {
            return Language.listId["id1007"];
        }
    }

    public string ResourceCapacityWood
    {
        get
        {
            return Language.listId["id998"];
        }
    }

    public string HeroXp
    {
        get
        {
            return Language.listId["id990"];
        }
    }

    public string ResourceCapacityMetall
    {
        get
        {
            return Language.listId["id1000"];
        }
    }

    public string CraftSpeed
    {
        get
        {
            return Language.listId["id1002"];
        }
    }

    /// <summary>
    /// CapacityOfLazaret and SpeedOfRecovery use the adjacent keys id2259 and id2260, outside the
    /// main run.
    /// </summary>
    public string CapacityOfLazaret
    {
        get
        {
            return Language.listId["id2259"];
        }
    }

    public string DefenceCityBonus
    {
        get
        {
            return Language.listId["id1001"];
        }
    }

    public string SilverProductionHour
    {
        get
        {
            return Language.listId["id1015"];
        }
    }

    public string NumberOfUnitsInTrain
    {
        get
        {
            // This is the last of the 32 getters, and all of them follow the same one-line lookup
            // with no fallback text.
            return Language.listId["id1005"];
        }
    }
}
