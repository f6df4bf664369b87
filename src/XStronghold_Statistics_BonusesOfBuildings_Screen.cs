/// <summary>
/// Provides localized texts for a stronghold statistics screen on building bonuses: nine single
/// labels read from Language.listId on each access, and three SimpleJson.JSONArray lists of row
/// labels for the military, convoys and common blocks. Each list is built on its first read, stored
/// in a private field and returned as the same object afterwards, so later changes to the table do
/// not reach it. Element order in each list is the order of its Add calls.
/// </summary>
public class XStronghold_Statistics_BonusesOfBuildings_Screen
{
    /// <summary>
    /// The fields start null and each is set once by its own getter; the three lists are
    /// independent, so reading one does not build the others.
    /// </summary>
    private SimpleJson.JSONArray _Statistic_CommonBlock;
    private SimpleJson.JSONArray _Statistics_ConvoysBlock;
    private SimpleJson.JSONArray _Statistic_MilitaryBlock;

    public XStronghold_Statistics_BonusesOfBuildings_Screen()
    {
    }

    public string DefenceOfCity
    {
        get
        {
            return Language.listId["id2547"];
        }
    }

    public string ProtectionAgainstAttacks
    {
        get
        {
            return Language.listId["id2681"];
        }
    }

    public string CapacityOfForces
    {
        get
        {
            return Language.listId["id2549"];
        }
    }

    public string SpeedOfTrainingWarriors
    {
        get
        {
            return Language.listId["id2550"];
        }
    }

    public string SpeedOfMarches
    {
        get
        {
            return Language.listId["id2552"];
        }
    }

    public string CaravanStatistics
    {
        get
        {
            return Language.listId["id7716"];
        }
    }

    public string AdditionalInformationAboutAttack
    {
        get
        {
            return Language.listId["id2682"];
        }
    }

    public string SpeedOfResearchesImprovement
    {
        get
        {
            return Language.listId["id2551"];
        }
    }

    public string AttackOfForces
    {
        get
        {
            return Language.listId["id2548"];
        }
    }

    public SimpleJson.JSONArray Statistic_CommonBlock
    {
        get
        {
            // Cache hit: returns the stored array without touching Language.listId.
            if (this._Statistic_CommonBlock != null)
            {
                return this._Statistic_CommonBlock;
            }
            this._Statistic_CommonBlock = new SimpleJson.JSONArray();
            // Six entries at indices 0 to 5: id8250 to id8253 followed by id12529 and id12530, so
            // index 4 is id12529.
            this._Statistic_CommonBlock.Add(Language.listId["id8250"]);
            this._Statistic_CommonBlock.Add(Language.listId["id8251"]);
            this._Statistic_CommonBlock.Add(Language.listId["id8252"]);
            this._Statistic_CommonBlock.Add(Language.listId["id8253"]);
            this._Statistic_CommonBlock.Add(Language.listId["id12529"]);
            this._Statistic_CommonBlock.Add(Language.listId["id12530"]);
            return this._Statistic_CommonBlock;
        }
    }

    public SimpleJson.JSONArray Statistics_ConvoysBlock
    {
        get
        {
            if (this._Statistics_ConvoysBlock != null)
            {
                return this._Statistics_ConvoysBlock;
            }
            this._Statistics_ConvoysBlock = new SimpleJson.JSONArray();
            // Four entries, id8246 to id8249, at indices 0 to 3.
            this._Statistics_ConvoysBlock.Add(Language.listId["id8246"]);
            this._Statistics_ConvoysBlock.Add(Language.listId["id8247"]);
            this._Statistics_ConvoysBlock.Add(Language.listId["id8248"]);
            this._Statistics_ConvoysBlock.Add(Language.listId["id8249"]);
            return this._Statistics_ConvoysBlock;
        }
    }

    public SimpleJson.JSONArray Statistic_MilitaryBlock
    {
        get
        {
            if (this._Statistic_MilitaryBlock != null)
            {
                return this._Statistic_MilitaryBlock;
            }
            this._Statistic_MilitaryBlock = new SimpleJson.JSONArray();
            // Nine entries, id8237 to id8245, at indices 0 to 8. Together with the convoys keys
            // and the first four common keys they form one unbroken run from id8237 to id8253.
            this._Statistic_MilitaryBlock.Add(Language.listId["id8237"]);
            this._Statistic_MilitaryBlock.Add(Language.listId["id8238"]);
            this._Statistic_MilitaryBlock.Add(Language.listId["id8239"]);
            this._Statistic_MilitaryBlock.Add(Language.listId["id8240"]);
            this._Statistic_MilitaryBlock.Add(Language.listId["id8241"]);
            this._Statistic_MilitaryBlock.Add(Language.listId["id8242"]);
            this._Statistic_MilitaryBlock.Add(Language.listId["id8243"]);
            this._Statistic_MilitaryBlock.Add(Language.listId["id8244"]);
            this._Statistic_MilitaryBlock.Add(Language.listId["id8245"]);
            // Returned by reference, so a caller's edits remain in the cached list.
            return this._Statistic_MilitaryBlock;
        }
    }
}
