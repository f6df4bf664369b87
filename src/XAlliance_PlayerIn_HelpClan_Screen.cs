/// <summary>
/// Returns text for a clan help screen, with each property reading one fixed key from
/// Language.listId on every call and no caching or formatting.
/// </summary>
public class XAlliance_PlayerIn_HelpClan_Screen
{
  public string Loyalty
  {
    get {
      return Language.listId["id2976"];
    }
  }

  public string RequestsForAssistanceNo
  {
    get {
      return Language.listId["id5883"];
    }
  }

  public string YouHaventRequestedHelp
  {
    get {
      return Language.listId["id11445"];
    }
  }

  public string HelpParticipantsInYourClanTheHigherLevelOfPalaceTheMoreHelpYouCanGet
  {
    get {
      return Language.listId["id2107"];
    }
  }

  public string HereYouCanAskYourClansmenHelp_Text
  {
    get {
      return Language.listId["id11550"];
    }
  }

  public string Building
  {
    get {
      return Language.listId["id6005"];
    }
  }

  public string Tab_YourRequests
  {
    get {
      return Language.listId["id11443"];
    }
  }

  /// <summary>
  /// Like every getter here, this returns static text only; the waiting time its name mentions is
  /// not computed in this class.
  /// </summary>
  public string TodayYouEarnedMaximumPointsAbilityGetPointsWillBeAvailableThrough
  {
    get {
      return Language.listId["id5882"];
    }
  }

  /// <summary>
  /// Returns the text exactly as stored under id225; nothing in this class substitutes values into
  /// it.
  /// </summary>
  public string HelpMeFasterUpgradeNNToNLevel
  {
    get {
      return Language.listId["id225"];
    }
  }

  public string RunningProcessesAtMomentNo
  {
    get {
      return Language.listId["id11439"];
    }
  }

  public string HelpMeConstructBuildingOfLevel
  {
    get {
      return Language.listId["id2106"];
    }
  }

  /// <summary>
  /// XMail_Dialog also has a Win_Name, but that one reads id2224 instead of id2103.
  /// </summary>
  public string Win_Name
  {
    get {
      return Language.listId["id2103"];
    }
  }

  public string Knowledge
  {
    get {
      return Language.listId["id6004"];
    }
  }

  public string Prowess
  {
    get {
      return Language.listId["id5807"];
    }
  }

  public string Tab_ReceivedRequests
  {
    get {
      return Language.listId["id11444"];
    }
  }

  public string LoyaltyPoints
  {
    get {
      return Language.listId["id2105"];
    }
  }

  public string PointsTodayEarned
  {
    get {
      return Language.listId["id901"];
    }
  }
}
