/// <summary>
/// Returns localized labels for reinforcement statistics in a stronghold, such as sent and received
/// reinforcements, battles, wins, defeats and kill or win ratios. Each label is looked up in
/// Language.listId on every read, using one key from the unbroken run id2825 to id2833. The
/// instance holds no state and caches nothing.
/// </summary>
public class XStronghold_Statistics_Reinforcements_Screen
{
    /// <summary>
    /// Empty; all nine getters can be read right after construction, as long as Language.listId has
    /// been filled.
    /// </summary>
    public XStronghold_Statistics_Reinforcements_Screen()
    {
    }

    public string ReceivedReinforcements
    {
        get
        {
            return Language.listId["id2829"];
        }
    }

    public string LostForcesInReinforcements
    {
        get
        {
            return Language.listId["id2825"];
        }
    }

    public string KilledEnemyForcesByYourReinforcements
    {
        get
        {
            return Language.listId["id2826"];
        }
    }

    public string SentReinforcements
    {
        get
        {
            return Language.listId["id2828"];
        }
    }

    public string RatioOfWinsDefeatsOfYourReinforcements
    {
        get
        {
            return Language.listId["id2833"];
        }
    }

    public string DefeatsOfYourReinforcements
    {
        get
        {
            return Language.listId["id2832"];
        }
    }

    public string BattlesOfYourReinforcements
    {
        get
        {
            return Language.listId["id2830"];
        }
    }

    public string RatioOfKillsLossesInReinforcements
    {
        get
        {
            return Language.listId["id2827"];
        }
    }

    public string WinsOfYourReinforcements
    {
        get
        {
            return Language.listId["id2831"];
        }
    }
}
