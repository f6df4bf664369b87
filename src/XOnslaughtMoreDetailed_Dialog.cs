/// <summary>
/// Exposes the localized texts of a detailed joint-onslaught dialog, each a getter that returns one
/// fixed entry of Language.listId on every read, with no caching and no state in the instance. Most
/// keys fall between id6229 and id6251, while id11602 to id11604 and id11897 come from a separate
/// part of the table, so adding a text means choosing its key in the table rather than continuing a
/// sequence.
/// </summary>
public class XOnslaughtMoreDetailed_Dialog
{
    /// <summary>
    /// Does nothing, so there is no setup order to respect.
    /// </summary>
    public XOnslaughtMoreDetailed_Dialog()
    {
    }

    public string ForcesArrivedAndAwaitBeginningOfOnslaught
    {
        get
        {
            return Language.listId["id6234"];
        }
    }

    public string YouCanSendYourForcesAndTakePartInJointOnslaught
    {
        get
        {
            return Language.listId["id6237"];
        }
    }

    public string ParticipantsOfOnslaught
    {
        get
        {
            return Language.listId["id6230"];
        }
    }

    public string TimeBeforeArrivalToTarget
    {
        get
        {
            return Language.listId["id6251"];
        }
    }

    public string ToStartOnslaunghtNeedWarriors
    {
        get
        {
            // Keys id11602, id11603 and id11604 back this text, AvailableStormIncompleteStructure
            // and YouSureWantStartAssaultIncompleteDetachmentSoldiers.
            return Language.listId["id11602"];
        }
    }

    public string Forces
    {
        get
        {
            return Language.listId["id6232"];
        }
    }

    public string YouCanDeblockThisSlotForOneMoreJarl
    {
        get
        {
            return Language.listId["id6239"];
        }
    }

    public string Connected_Win_Name_DeblockSlot
    {
        get
        {
            return Language.listId["id6240"];
        }
    }

    public string YouSureWantStartAssaultIncompleteDetachmentSoldiers
    {
        get
        {
            return Language.listId["id11604"];
        }
    }

    public string WithHelpOfItemNYouCanOpenAdditionalSlotForOneMoreParticipantOfOnslaught
    {
        get
        {
            return Language.listId["id6242"];
        }
    }

    public string TimeUntilBeginningOfOnslaught
    {
        get
        {
            return Language.listId["id6233"];
        }
    }

    public string LevelOfHero
    {
        get
        {
            return Language.listId["id6243"];
        }
    }

    public string Win_Name
    {
        get
        {
            return Language.listId["id6229"];
        }
    }

    /// <summary>
    /// Key id11897 lies apart from both other key groups used by this class.
    /// </summary>
    public string AnOnslaughtTroopHasBeenFormed
    {
        get
        {
            return Language.listId["id11897"];
        }
    }

    public string TotalForces
    {
        get
        {
            return Language.listId["id6231"];
        }
    }

    public string YouCanRemoveThisJarlFromListOfParticipants
    {
        get
        {
            return Language.listId["id6235"];
        }
    }

    public string YouCanDeblockThisSlotAndLetOneMoreJarlTakePartInOnslaught
    {
        get
        {
            return Language.listId["id6241"];
        }
    }

    public string AvailableStormIncompleteStructure
    {
        get
        {
            // Returned unchanged from the table; this getter inserts no values into the text.
            return Language.listId["id11603"];
        }
    }
}
