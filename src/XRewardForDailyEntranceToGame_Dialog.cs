/// <summary>
/// Supplies six texts, each taken from Language.listId by a fixed key when its property is read,
/// with no caching and no state on the instance.
/// </summary>
public class XRewardForDailyEntranceToGame_Dialog {

    public string EnterGameTomorrowAndGet {
        get{ 
            return Language.listId["id2978"];
        }
    }

    public string Win_Name {
        get{ 
            return Language.listId["id2974"];
        }
    }

    public string RewardForToday {
        get{ 
            return Language.listId["id2977"];
        }
    }

    public string EnterGameEveryDayAndGetGiftsForLoyaltyToOdin {
        get{ 
            return Language.listId["id2975"];
        }
    }

    public string VipPoints {
        get{ 
            return Language.listId["id5803"];
        }
    }

    public string RewardForDaysInTheGame {
        get{ 
            return Language.listId["id5806"];
        }
    }

    /// <summary>
    /// Nothing needs setting up; only property reads touch the language table.
    /// </summary>
    public XRewardForDailyEntranceToGame_Dialog() {
    }
}
