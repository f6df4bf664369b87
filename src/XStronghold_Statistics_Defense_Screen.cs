/*
 * Provides defence statistics labels in three groups, overall, city of player and resource
 * locations, each with total, successful, unsuccessful and ratio captions. Each getter looks up
 * its key in Language.listId on every read.
 */
using SimpleJson;

public class XStronghold_Statistics_Defense_Screen
{
    /// <summary>
    /// Key blocks by group: overall id2719 to id2722, city of player id2736 to id2739, resource
    /// locations id2723 to id2725 plus id2740 for its total.
    /// </summary>
    public string RatioOfSuccessfulUnsuccessfulDefensesCityOfPlayer { get { return Language.listId["id2739"]; } }
    public string UnsuccessfulDefensesOfResourceLocations { get { return Language.listId["id2724"]; } }
    public string RatioOfSuccessfulUnsuccessfulDefensesOfResourceLocations { get { return Language.listId["id2725"]; } }
    public string UnsuccessfulDefensesCityOfPlayer { get { return Language.listId["id2738"]; } }
    public string TotalDefenses { get { return Language.listId["id2719"]; } }
    public string TotalDefensesOfResourceLocations { get { return Language.listId["id2740"]; } }
    public string RatioOfSuccessfulUnsuccessfulDefenses { get { return Language.listId["id2722"]; } }
    public string UnsuccessfulDefenses { get { return Language.listId["id2721"]; } }
    public string TotalDefensesCityOfPlayer { get { return Language.listId["id2736"]; } }
    public string SuccessfulDefensesCityOfPlayer { get { return Language.listId["id2737"]; } }
    public string SuccessfulDefenses { get { return Language.listId["id2720"]; } }
    public string SuccessfulDefensesOfResourceLocations { get { return Language.listId["id2723"]; } }
}
