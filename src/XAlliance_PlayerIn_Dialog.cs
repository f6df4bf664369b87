/// <summary>
/// Supplies text for a clan dialog. Each string property looks up its own fixed key in
/// Language.listId on every read, so it reflects whatever that table holds at that moment. The two
/// JSONArray properties work differently: each builds a six-entry array on its first read and keeps
/// it in a backing field, so every later read returns that same array in the same order.
/// </summary>
public class XAlliance_PlayerIn_Dialog
{
  /// <summary>
  /// Backing store for Positions_Plural. It is null until that getter first runs, then holds the
  /// six-entry array for the rest of this object's life.
  /// </summary>
  private SimpleJson.JSONArray _Positions_Plural;
  /// <summary>
  /// Backing store for Positions, filled on first read in the same way as _Positions_Plural.
  /// </summary>
  private SimpleJson.JSONArray _Positions;

  public string DisbandClan
  {
    get {
      return Language.listId["id2136"];
    }
  }

  public string HelpOfClanParticipants
  {
    get {
      return Language.listId["id2077"];
    }
  }

  public string EditClanEmblem
  {
    get {
      return Language.listId["id2157"];
    }
  }

  public string NoApplications
  {
    get {
      return Language.listId["id2851"];
    }
  }

  public string ChangingPositions
  {
    get {
      return Language.listId["id8233"];
    }
  }

  public string LeaderOfClan
  {
    get {
      return Language.listId["id2070"];
    }
  }

  public string Tab_Management
  {
    get {
      return Language.listId["id2068"];
    }
  }

  public string WallWithPosts
  {
    get {
      return Language.listId["id2074"];
    }
  }

  /// <summary>
  /// The getter only returns text; no symbol count is checked anywhere in this class.
  /// </summary>
  public string YouHaveToEnterAtLeast2Symbols
  {
    get {
      return Language.listId["id2867"];
    }
  }

  public string ShowMoreClans
  {
    get {
      return Language.listId["id640"];
    }
  }

  public string Tab_ClanMembers
  {
    get {
      return Language.listId["id2067"];
    }
  }

  public string ChangeDescription
  {
    get {
      return Language.listId["id2134"];
    }
  }

  public string ChooseTitleForThisJarl
  {
    get {
      return Language.listId["id8234"];
    }
  }

  public string ApplicationsForMembership
  {
    get {
      return Language.listId["id2130"];
    }
  }

  public string Tab_ListOfClans
  {
    get {
      return Language.listId["id2069"];
    }
  }

  public string WriteMessage
  {
    get {
      return Language.listId["id2084"];
    }
  }

  public string ChangeName
  {
    get {
      return Language.listId["id2132"];
    }
  }

  public string MaxMessageSize120characters
  {
    get {
      return Language.listId["id2085"];
    }
  }

  /// <summary>
  /// Shares its name with XCity_Dialog.Power but reads id2071 instead of id1081, so the two can
  /// return different text.
  /// </summary>
  public string Power
  {
    get {
      return Language.listId["id2071"];
    }
  }

  public string BattlesOfClanParticipants
  {
    get {
      return Language.listId["id2076"];
    }
  }

  public string MaxLengthOfMessage150Symbols
  {
    get {
      return Language.listId["id2920"];
    }
  }

  public string EnlistmentToClan
  {
    get {
      return Language.listId["id2129"];
    }
  }

  public string SentInvitations
  {
    get {
      return Language.listId["id2131"];
    }
  }

  public string Tab_MyClan
  {
    get {
      return Language.listId["id2066"];
    }
  }

  public string QuitClan
  {
    get {
      return Language.listId["id2079"];
    }
  }

  public string MenuOfClan
  {
    get {
      return Language.listId["id2073"];
    }
  }

  public string WallOfClan
  {
    get {
      return Language.listId["id2081"];
    }
  }

  public string WithHelpOfItemChangeClanEmblemYouCanChangeYourClanEmblem
  {
    get {
      return Language.listId["id2158"];
    }
  }

  /// <summary>
  /// XMail_Dialog has a property with this name that reads id2279 rather than id2078.
  /// </summary>
  public string MessageToAllClanParticipants
  {
    get {
      return Language.listId["id2078"];
    }
  }

  public string ChangeEmblem
  {
    get {
      return Language.listId["id2133"];
    }
  }

  public string TransferPower
  {
    get {
      return Language.listId["id2135"];
    }
  }

  public string Participants
  {
    get {
      return Language.listId["id2072"];
    }
  }

  public string Statistics
  {
    get {
      return Language.listId["id2075"];
    }
  }

  public SimpleJson.JSONArray Positions_Plural
  {
    get {
      // This null check makes the build run only once. After that the stored array is returned,
      // even if Language.listId has changed since the first read.
      if (this._Positions_Plural != null)
        return this._Positions_Plural;
      this._Positions_Plural = new SimpleJson.JSONArray();
      // Entries are appended in this order, so index 0 holds the text for id6078 and index 5 the
      // text for id6113. The keys jump from id6079 to id6110 after the second entry.
      this._Positions_Plural.Add(Language.listId["id6078"]);
      this._Positions_Plural.Add(Language.listId["id6079"]);
      this._Positions_Plural.Add(Language.listId["id6110"]);
      this._Positions_Plural.Add(Language.listId["id6111"]);
      this._Positions_Plural.Add(Language.listId["id6112"]);
      this._Positions_Plural.Add(Language.listId["id6113"]);
      return this._Positions_Plural;
    }
  }

  public SimpleJson.JSONArray Positions
  {
    get {
      if (this._Positions != null)
        return this._Positions;
      this._Positions = new SimpleJson.JSONArray();
      // The keys id2123 to id2128 are consecutive, so Positions[i] holds the text for id(2123 +
      // i); for example, index 2 gives the text for id2125.
      this._Positions.Add(Language.listId["id2123"]);
      this._Positions.Add(Language.listId["id2124"]);
      this._Positions.Add(Language.listId["id2125"]);
      this._Positions.Add(Language.listId["id2126"]);
      this._Positions.Add(Language.listId["id2127"]);
      this._Positions.Add(Language.listId["id2128"]);
      return this._Positions;
    }
  }
}
