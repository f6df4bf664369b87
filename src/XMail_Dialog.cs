/// <summary>
/// Supplies the mail dialog's strings, whose names cover tabs, battle and espionage results, clan
/// notices and contacts. Every property is a getter that reads one fixed key from Language.listId
/// on each access. Nothing is cached and no object state is involved, so callers can read the
/// properties in any order and as often as they like.
/// </summary>
public class XMail_Dialog
{
  public string UnsuccessfulDefense
  {
    get {
      return Language.listId["id2237"];
    }
  }

  /// <summary>
  /// The Onslaught pair reads id6296 and id6297, apart from the id223x keys of the attack and
  /// defense results. To find a result's text, check each property's own key rather than assume a
  /// range.
  /// </summary>
  public string UnsuccessfulOnslaught
  {
    get {
      return Language.listId["id6297"];
    }
  }

  public string SuccessfulAttack
  {
    get {
      return Language.listId["id2232"];
    }
  }

  public string Alliance
  {
    get {
      return Language.listId["id2252"];
    }
  }

  public string YourPositionInClanChanged
  {
    get {
      return Language.listId["id2276"];
    }
  }

  public string ShowFullList
  {
    get {
      return Language.listId["id5688"];
    }
  }

  /// <summary>
  /// A separate Win_Name in XAlliance_PlayerIn_HelpClan_Screen reads id2103; this one reads id2224.
  /// </summary>
  public string Win_Name
  {
    get {
      return Language.listId["id2224"];
    }
  }

  public string YourRequestBeenDenied
  {
    get {
      return Language.listId["id2270"];
    }
  }

  /// <summary>
  /// Has the same name as the clan dialog's MessageToAllClanParticipants, but reads id2279 instead
  /// of id2078.
  /// </summary>
  public string MessageToAllClanParticipants
  {
    get {
      return Language.listId["id2279"];
    }
  }

  public string InvitationBeenDenied
  {
    get {
      return Language.listId["id2277"];
    }
  }

  public string Tab_Dialogs
  {
    get {
      return Language.listId["id2225"];
    }
  }

  public string PlayerLeftClan
  {
    get {
      return Language.listId["id2272"];
    }
  }

  public string UnsuccessfulAttack
  {
    get {
      return Language.listId["id2233"];
    }
  }

  /// <summary>
  /// Reads id7838, outside the range of the other result headings, so its key has to be looked up
  /// here rather than inferred from its neighbours.
  /// </summary>
  public string UnsuccessfulGoldHarvest
  {
    get {
      return Language.listId["id7838"];
    }
  }

  public string ArrivedReinforcements
  {
    get {
      return Language.listId["id2239"];
    }
  }

  /// <summary>
  /// Returns the text only; nothing here tracks whether a load is in progress.
  /// </summary>
  public string LoadingMessages
  {
    get {
      return Language.listId["id2848"];
    }
  }

  public string YouReceivedGift
  {
    get {
      return Language.listId["id2314"];
    }
  }

  public string YouHaveBeenLeftByReinforcements
  {
    get {
      return Language.listId["id2246"];
    }
  }

  public string InvitationToClan
  {
    get {
      return Language.listId["id2269"];
    }
  }

  /// <summary>
  /// Text for an empty list; the check for emptiness is not made in this class.
  /// </summary>
  public string NoLetters
  {
    get {
      return Language.listId["id2915"];
    }
  }

  public string SavedContact
  {
    get {
      return Language.listId["id2250"];
    }
  }

  public string CommentToContact
  {
    get {
      return Language.listId["id2255"];
    }
  }

  public string Tab_Contacts
  {
    get {
      return Language.listId["id2227"];
    }
  }

  public string Name
  {
    get {
      return Language.listId["id2251"];
    }
  }

  public string YourReinforcementsWithdrawn
  {
    get {
      return Language.listId["id2240"];
    }
  }

  public string ResourcesReceived
  {
    get {
      return Language.listId["id2320"];
    }
  }

  public string SuccessfulEspionage
  {
    get {
      return Language.listId["id2234"];
    }
  }

  public string UnsuccessfulEspionage
  {
    get {
      return Language.listId["id2235"];
    }
  }

  public string SuccessfulOnslaught
  {
    get {
      return Language.listId["id6296"];
    }
  }

  public string SuccessfulCollectionOfResources
  {
    get {
      return Language.listId["id2238"];
    }
  }

  public string YouExposedEspionage
  {
    get {
      return Language.listId["id2244"];
    }
  }

  public string ReinforcementsDefeated
  {
    get {
      return Language.listId["id2243"];
    }
  }

  public string InvitationAccepted
  {
    get {
      return Language.listId["id2278"];
    }
  }

  /// <summary>
  /// City reads id2248 and Town reads id2253, so the two are separate entries that can return
  /// different text.
  /// </summary>
  public string City
  {
    get {
      return Language.listId["id2248"];
    }
  }

  public string Location
  {
    get {
      return Language.listId["id2249"];
    }
  }

  public string ShowMoreDetailed
  {
    get {
      return Language.listId["id3407"];
    }
  }

  public string SystemMessage
  {
    get {
      return Language.listId["id2315"];
    }
  }

  public string Tab_System
  {
    get {
      return Language.listId["id2228"];
    }
  }

  public string ReinforcementTookOver
  {
    get {
      return Language.listId["id2247"];
    }
  }

  public string Town
  {
    get {
      return Language.listId["id2253"];
    }
  }

  public string SuccessfulDefense
  {
    get {
      return Language.listId["id2236"];
    }
  }

  public string PlayerJoinedClan
  {
    get {
      return Language.listId["id2273"];
    }
  }

  /// <summary>
  /// Reads id7705, outside the id22xx block used by the other espionage results.
  /// </summary>
  public string ClansBattleSpyDetected
  {
    get {
      return Language.listId["id7705"];
    }
  }

  public string YouLeftClan
  {
    get {
      return Language.listId["id2271"];
    }
  }

  public string Tab_Reports
  {
    get {
      return Language.listId["id2226"];
    }
  }

  public string YourReinforcementsArrived
  {
    get {
      return Language.listId["id2241"];
    }
  }

  public string ChosenNewLeaderOfClan
  {
    get {
      return Language.listId["id2275"];
    }
  }

  public string EnemySuccessfullyConductedEspionage
  {
    get {
      return Language.listId["id2245"];
    }
  }
}
