/// <summary>
/// Returns city dialog labels by looking up fixed keys in Language.listId on every read, and keeps
/// no state.
/// </summary>
public class XCity_Dialog
{
  public string TrainingWarriors
  {
    get {
      return Language.listId["id3138"];
    }
  }

  public string Construction
  {
    get {
      return Language.listId["id2019"];
    }
  }

  public string RecoveringWarriors
  {
    get {
      return Language.listId["id3136"];
    }
  }

  /// <summary>
  /// Shares its name with XAlliance_PlayerIn_Dialog.Power but reads id1081 instead of id2071.
  /// </summary>
  public string Power
  {
    get {
      return Language.listId["id1081"];
    }
  }

  public string ConstructingBuilding
  {
    get {
      return Language.listId["id3132"];
    }
  }

  public string TroopReturns
  {
    get {
      return Language.listId["id2371"];
    }
  }

  public string DemolishingBuilding
  {
    get {
      return Language.listId["id3134"];
    }
  }

  public string UpgradingResearch
  {
    get {
      return Language.listId["id3137"];
    }
  }

  public string Improvement
  {
    get {
      return Language.listId["id2337"];
    }
  }

  /// <summary>
  /// Reads id2018, not the id1049 used by XBarracks_Dialog.Training, while TrainingWarriors above
  /// reads id3138.
  /// </summary>
  public string Training
  {
    get {
      return Language.listId["id2018"];
    }
  }

  public string CreatingItem
  {
    get {
      return Language.listId["id3135"];
    }
  }

  /// <summary>
  /// Returns a label only; no gold balance is read here.
  /// </summary>
  public string GoldAccount
  {
    get {
      return Language.listId["id1079"];
    }
  }

  public string UpgradingBuilding
  {
    get {
      return Language.listId["id3133"];
    }
  }

  public string MarchIsPerformed
  {
    get {
      return Language.listId["id2372"];
    }
  }

  /// <summary>
  /// The countdown in its name is not computed here; only the label text under id6292 is returned.
  /// </summary>
  public string OnslaughtStartsIn
  {
    get {
      return Language.listId["id6292"];
    }
  }

  public string FusingGems
  {
    get {
      return Language.listId["id8257"];
    }
  }
}
