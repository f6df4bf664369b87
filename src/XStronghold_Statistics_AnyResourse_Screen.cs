/// <summary>
/// Returns localized labels for a per-resource statistics screen of a stronghold, covering stock,
/// production, consumption, bonuses and building capacities, each read from Language.listId by a
/// fixed key whenever the property is accessed. The class holds no state and caches nothing. Twenty
/// keys fill the run id2527 to id2546, the building-capacity labels use id11369 to id11374, and two
/// others use id6114 and id7712.
/// </summary>
public class XStronghold_Statistics_AnyResourse_Screen
{
    /// <summary>
    /// Empty constructor; no setup is needed before reading the labels.
    /// </summary>
    public XStronghold_Statistics_AnyResourse_Screen()
    {
    }

    /// <summary>
    /// Capacity labels by key: id11369 farms, id11370 treasury, id11371 lumber mills, id11372
    /// mines, id11373 stone quarries, id11374 houses.
    /// </summary>
    public string FarmsCapacity
    {
        get
        {
            return Language.listId["id11369"];
        }
    }

    public string InStock
    {
        get
        {
            return Language.listId["id2530"];
        }
    }

    /// <summary>
    /// The production-increase labels sit on id2537 (wood), id2538 (stone), id2539 (silver), id2540
    /// (metal) and id2541 (food).
    /// </summary>
    public string IncreaseOfStoneProduction
    {
        get
        {
            return Language.listId["id2538"];
        }
    }

    public string Constructions
    {
        get
        {
            return Language.listId["id2545"];
        }
    }

    /// <summary>
    /// ConsumptionOfFoodByArmy (id2528), Consumption (id2534) and FoodConsumption (id2544) are
    /// separate table entries and are looked up independently.
    /// </summary>
    public string ConsumptionOfFoodByArmy
    {
        get
        {
            return Language.listId["id2528"];
        }
    }

    public string ProductionPerHour
    {
        get
        {
            return Language.listId["id2529"];
        }
    }

    public string IncreaseOfFoodProduction
    {
        get
        {
            return Language.listId["id2541"];
        }
    }

    public string TreasuryCapacity
    {
        get
        {
            return Language.listId["id11370"];
        }
    }

    public string TypeOfWarriors
    {
        get
        {
            return Language.listId["id2542"];
        }
    }

    public string Number
    {
        get
        {
            return Language.listId["id2546"];
        }
    }

    public string Capacity
    {
        get
        {
            return Language.listId["id2527"];
        }
    }

    public string HousesCapacity
    {
        get
        {
            return Language.listId["id11374"];
        }
    }

    public string IncreaseOfWoodProduction
    {
        get
        {
            return Language.listId["id2537"];
        }
    }

    public string VipStatus
    {
        get
        {
            return Language.listId["id2532"];
        }
    }

    public string Production
    {
        get
        {
            return Language.listId["id2536"];
        }
    }

    public string Consumption
    {
        get
        {
            return Language.listId["id2534"];
        }
    }

    /// <summary>
    /// id6114 here and id7712 in ProductionPerHourStatistics are the only keys of this class
    /// outside the two main ranges.
    /// </summary>
    public string ProductionPerHourIncludingConsumption
    {
        get
        {
            return Language.listId["id6114"];
        }
    }

    public string IncreaseOfSilverProduction
    {
        get
        {
            return Language.listId["id2539"];
        }
    }

    public string MinesCapacity
    {
        get
        {
            return Language.listId["id11372"];
        }
    }

    public string IncreaseOfMetalProduction
    {
        get
        {
            return Language.listId["id2540"];
        }
    }

    public string Level
    {
        get
        {
            return Language.listId["id2535"];
        }
    }

    public string Building
    {
        get
        {
            return Language.listId["id2533"];
        }
    }

    /// <summary>
    /// Win_Name uses id2543, inside the main range like most labels of this screen.
    /// </summary>
    public string Win_Name
    {
        get
        {
            return Language.listId["id2543"];
        }
    }

    public string ProductionPerHourStatistics
    {
        get
        {
            return Language.listId["id7712"];
        }
    }

    public string StoneQuarriesCapacity
    {
        get
        {
            return Language.listId["id11373"];
        }
    }

    public string LumberMillsCapacity
    {
        get
        {
            return Language.listId["id11371"];
        }
    }

    public string FoodConsumption
    {
        get
        {
            return Language.listId["id2544"];
        }
    }

    public string Bonuses
    {
        get
        {
            return Language.listId["id2531"];
        }
    }
}
