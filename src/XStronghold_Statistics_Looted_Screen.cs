/*
 * Holds the captions for a stronghold statistics screen on produced, spent and stolen resources.
 * Every property is a getter that looks up one fixed key in Language.listId each time it is read.
 * The class keeps no state of its own, so any instance can be used and the text always matches the
 * table's current entries.
 */
using System;
using Object = UnityEngine.Object;

public class XStronghold_Statistics_Looted_Screen
{
    public XStronghold_Statistics_Looted_Screen()
    {
    }

    public string Produced
    {
        get
        {
            return Language.listId["id2889"];
        }
    }

    public string StolenResourcesFromOtherCities
    {
        get
        {
            return Language.listId["id2887"];
        }
    }

    public string StolenFromCitiesOfOtherPlayers
    {
        get
        {
            return Language.listId["id2893"];
        }
    }

    public string ProducedInCity
    {
        get
        {
            return Language.listId["id2885"];
        }
    }

    public string ProducedResources
    {
        get
        {
            return Language.listId["id2556"];
        }
    }

    /// <summary>
    /// Stone, Metal, Silver, Food and Wood read different keys from the same-named properties of
    /// the help-by-resources screen, so the two screens can show different wording for the same
    /// resource.
    /// </summary>
    public string Stone
    {
        get
        {
            return Language.listId["id2877"];
        }
    }

    public string Metal
    {
        get
        {
            return Language.listId["id2880"];
        }
    }

    public string Silver
    {
        get
        {
            return Language.listId["id2881"];
        }
    }

    public string Food
    {
        get
        {
            return Language.listId["id2879"];
        }
    }

    public string ProducedInPlayersCity
    {
        get
        {
            return Language.listId["id2891"];
        }
    }

    public string ProducedResourceInResourceLocations
    {
        get
        {
            return Language.listId["id2886"];
        }
    }

    /// <summary>
    /// Both time-related properties return captions only, and the class holds no durations or
    /// totals.
    /// </summary>
    public string SpentTimeOnProduction
    {
        get
        {
            return Language.listId["id2896"];
        }
    }

    public string Spent
    {
        get
        {
            return Language.listId["id2890"];
        }
    }

    public string SpentResources
    {
        get
        {
            return Language.listId["id2560"];
        }
    }

    public string Win_Name
    {
        get
        {
            return Language.listId["id2912"];
        }
    }

    public string StolenFromPlayersCity
    {
        get
        {
            return Language.listId["id2894"];
        }
    }

    public string StolenResourcesFromMyCity
    {
        get
        {
            return Language.listId["id2888"];
        }
    }

    /// <summary>
    /// Property names carry no weight in the lookup, since only the key string decides the text, so
    /// renaming a property changes no output.
    /// </summary>
    public string TotalTimeSpentOnProductionInResourceLocations
    {
        get
        {
            return Language.listId["id2895"];
        }
    }

    public string ProducedInResourceLocations
    {
        get
        {
            return Language.listId["id2892"];
        }
    }

    public string Wood
    {
        get
        {
            return Language.listId["id2878"];
        }
    }
}
