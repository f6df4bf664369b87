/// <summary>
/// Holds the label text for a stronghold statistics view. Each string property reads one fixed key
/// from Language.listId every time it is read, so labels follow the current table. The properties
/// are not declared in key order, so finding the property for a given key means searching for that
/// key. ResourcesStatList is the only member with state: it builds a ten-entry JSONArray on first
/// read, stores it in _ResourcesStatList and returns that same array afterwards.
/// </summary>
public class XNewStrongholdStatistics
{
  /// <summary>
  /// Null until ResourcesStatList is first read. After that it keeps the array, so its texts stay
  /// as they were at that first read.
  /// </summary>
  private SimpleJson.JSONArray _ResourcesStatList;

  /// <summary>
  /// TrainingCost (id12376) and TrainingCostForGold (id12383) use separate keys, so changing one
  /// label leaves the other unchanged.
  /// </summary>
  public string TrainingCost
  {
    get {
      return Language.listId["id12376"];
    }
  }

  public string KillersDismissed
  {
    get {
      return Language.listId["id12426"];
    }
  }

  public string EnemyEspionages
  {
    get {
      return Language.listId["id12418"];
    }
  }

  public string Bonus
  {
    get {
      return Language.listId["id12388"];
    }
  }

  /// <summary>
  /// The per-unit offense labels use consecutive keys: Melee id12393, Ranged id12394, Cavalry
  /// id12395, Killer id12396, Siege id12397 and Scout id12398.
  /// </summary>
  public string RangedOffense
  {
    get {
      return Language.listId["id12394"];
    }
  }

  public string TotalNumberConvoys
  {
    get {
      return Language.listId["id12370"];
    }
  }

  public string GoldYieldingSpeed
  {
    get {
      return Language.listId["id12380"];
    }
  }

  public string ReducedInvaderDefense
  {
    get {
      return Language.listId["id12439"];
    }
  }

  public string KnowledgeLearningSpeed
  {
    get {
      return Language.listId["id12363"];
    }
  }

  /// <summary>
  /// DecreasedFoodConsumption (id12450) and this property (id12451) directly follow the ten
  /// ResourcesStatList keys. They are exposed as plain strings and are not part of that array.
  /// </summary>
  public string IncreasedFoodProduction
  {
    get {
      return Language.listId["id12451"];
    }
  }

  public string EnemyTroopHealth
  {
    get {
      return Language.listId["id12386"];
    }
  }

  /// <summary>
  /// Defense labels follow the same unit order one block later, from Melee id12402 to Scout
  /// id12407. They come after TroopDefense id12399 and its two variants, id12400 and id12401.
  /// </summary>
  public string MeleeDefense
  {
    get {
      return Language.listId["id12402"];
    }
  }

  public string SecondCraftsman
  {
    get {
      return Language.listId["id12369"];
    }
  }

  /// <summary>
  /// In the offense, defense and health groups, the during-defense variant takes the lower key and
  /// the during-attack variant the next one. Here that is id12391 for TroopOffenseDuringDefense and
  /// id12392 for this property.
  /// </summary>
  public string TroopOffenseDuringAttack
  {
    get {
      return Language.listId["id12392"];
    }
  }

  public string TroopDefenseDuringAttack
  {
    get {
      return Language.listId["id12401"];
    }
  }

  /// <summary>
  /// The dismissed labels run Melee id12423, Ranged id12424, Cavalry id12425, Killers id12426,
  /// Siege id12427 and Scouts id12428.
  /// </summary>
  public string RangedDismissed
  {
    get {
      return Language.listId["id12424"];
    }
  }

  public string ResourcesYield
  {
    get {
      return Language.listId["id12379"];
    }
  }

  public string ScoutOffense
  {
    get {
      return Language.listId["id12398"];
    }
  }

  public string buildParams
  {
    get {
      return Language.listId["id12452"];
    }
  }

  public string TroopOffenseDuringDefense
  {
    get {
      return Language.listId["id12391"];
    }
  }

  public string SiegeOffense
  {
    get {
      return Language.listId["id12397"];
    }
  }

  public string GemFusingSpeed
  {
    get {
      return Language.listId["id12365"];
    }
  }

  public string TroopHealingSpeed
  {
    get {
      return Language.listId["id12381"];
    }
  }

  public string ResurrectionCost
  {
    get {
      return Language.listId["id12382"];
    }
  }

  public string rewardForQuest
  {
    get {
      return Language.listId["id12352"];
    }
  }

  public string CavalryHealth
  {
    get {
      return Language.listId["id12413"];
    }
  }

  /// <summary>
  /// The espionage labels occupy id12417 to id12422, ending with this one. Only their texts come
  /// from here; no ratio is computed.
  /// </summary>
  public string RatioEspionages
  {
    get {
      return Language.listId["id12422"];
    }
  }

  public string Prophet
  {
    get {
      return Language.listId["id12368"];
    }
  }

  /// <summary>
  /// EnemyTroopDefense, EnemyTroopOffense and EnemyTroopHealth read id12384, id12385 and id12386 in
  /// that order, which differs from the order they are declared in.
  /// </summary>
  public string EnemyTroopOffense
  {
    get {
      return Language.listId["id12385"];
    }
  }

  public string DecreasedFoodConsumption
  {
    get {
      return Language.listId["id12450"];
    }
  }

  /// <summary>
  /// Reads id12434, which sits among the hero energy keys (id12433 to id12436) and far from
  /// NumberWarriorsInOnslaught at id12374.
  /// </summary>
  public string NumberAttacksInSeries
  {
    get {
      return Language.listId["id12434"];
    }
  }

  /// <summary>
  /// Health labels mirror the offense order: Melee at id12411, this one at id12412, then Cavalry,
  /// Killer, Siege and Scout up to id12416.
  /// </summary>
  public string RangeHealth
  {
    get {
      return Language.listId["id12412"];
    }
  }

  /// <summary>
  /// The lower-case members rewardForTask through spentOnKnowledge read consecutive keys id12351 to
  /// id12356; their casing does not change how they are read.
  /// </summary>
  public string spentOnKnowledge
  {
    get {
      return Language.listId["id12356"];
    }
  }

  public string SiegeDefense
  {
    get {
      return Language.listId["id12406"];
    }
  }

  public string TrainingCostForGold
  {
    get {
      return Language.listId["id12383"];
    }
  }

  public string ScoutDefense
  {
    get {
      return Language.listId["id12407"];
    }
  }

  public string History
  {
    get {
      return Language.listId["id12373"];
    }
  }

  public string MarchSpeed
  {
    get {
      return Language.listId["id12377"];
    }
  }

  public string EspionagesPrevented
  {
    get {
      return Language.listId["id12420"];
    }
  }

  public string spentOnTraining
  {
    get {
      return Language.listId["id12354"];
    }
  }

  public string HerosSpeed
  {
    get {
      return Language.listId["id12437"];
    }
  }

  public string EspionagesNotPrevented
  {
    get {
      return Language.listId["id12421"];
    }
  }

  public string PillagedFromMyTown
  {
    get {
      return Language.listId["id12361"];
    }
  }

  public string TroopHealthDuringDefense
  {
    get {
      return Language.listId["id12409"];
    }
  }

  public string generalInfo
  {
    get {
      return Language.listId["id12357"];
    }
  }

  /// <summary>
  /// Reads id12507, well apart from MarchSpeed at id12377 and HerosSpeed at id12437.
  /// </summary>
  public string ScoutSpeed
  {
    get {
      return Language.listId["id12507"];
    }
  }

  public string CavalryDismissed
  {
    get {
      return Language.listId["id12425"];
    }
  }

  /// <summary>
  /// WarriorsTrained, TroopsLost and EnemyTroopsDestroyed read id12519, id12520 and id12521; the
  /// counts themselves are not held in this class.
  /// </summary>
  public string TroopsLost
  {
    get {
      return Language.listId["id12520"];
    }
  }

  public string spentOnTroopUpkeep
  {
    get {
      return Language.listId["id12355"];
    }
  }

  public string ReceivedFromClansmen
  {
    get {
      return Language.listId["id12359"];
    }
  }

  public string EquipmentCraftingSpeed
  {
    get {
      return Language.listId["id12364"];
    }
  }

  public string Capacity
  {
    get {
      return Language.listId["id12378"];
    }
  }

  public string EnemyTroopsDestroyed
  {
    get {
      return Language.listId["id12521"];
    }
  }

  public string NumberWarriorsInOnslaught
  {
    get {
      return Language.listId["id12374"];
    }
  }

  public string Health
  {
    get {
      return Language.listId["id12390"];
    }
  }

  public string TroopOffense
  {
    get {
      return Language.listId["id12389"];
    }
  }

  public string TotalNumberWarriors
  {
    get {
      return Language.listId["id12371"];
    }
  }

  public string KillerOffense
  {
    get {
      return Language.listId["id12396"];
    }
  }

  public string CriticalHit
  {
    get {
      return Language.listId["id12518"];
    }
  }

  public string TotalEnemyEspionages
  {
    get {
      return Language.listId["id12419"];
    }
  }

  public string HerosEnergyRestoration
  {
    get {
      return Language.listId["id12436"];
    }
  }

  public string MeleeOffense
  {
    get {
      return Language.listId["id12393"];
    }
  }

  public string InfirmariesCapacity
  {
    get {
      return Language.listId["id12522"];
    }
  }

  public string spentOnConstruction
  {
    get {
      return Language.listId["id12353"];
    }
  }

  public string KnowledgeLearningCost
  {
    get {
      return Language.listId["id12367"];
    }
  }

  public string WarriorsTrained
  {
    get {
      return Language.listId["id12519"];
    }
  }

  public string RangedDefense
  {
    get {
      return Language.listId["id12403"];
    }
  }

  public string Convoys
  {
    get {
      return Language.listId["id12358"];
    }
  }

  /// <summary>
  /// The three slot labels read id12429 (TotalSlotsInInventory), id12430 (DefaultNumberSlots) and
  /// id12431 (this property); no slot arithmetic is done here.
  /// </summary>
  public string AdditionalSlots
  {
    get {
      return Language.listId["id12431"];
    }
  }

  public string TroopDefenseDuringDefense
  {
    get {
      return Language.listId["id12400"];
    }
  }

  public string rewardForTask
  {
    get {
      return Language.listId["id12351"];
    }
  }

  public string MeleeDismissed
  {
    get {
      return Language.listId["id12423"];
    }
  }

  public string KillerDefense
  {
    get {
      return Language.listId["id12405"];
    }
  }

  public string CavalryOffense
  {
    get {
      return Language.listId["id12395"];
    }
  }

  public string HerosOffense
  {
    get {
      return Language.listId["id12438"];
    }
  }

  public string KillerHealth
  {
    get {
      return Language.listId["id12414"];
    }
  }

  public string CavalryDefense
  {
    get {
      return Language.listId["id12404"];
    }
  }

  public string SiegeDismissed
  {
    get {
      return Language.listId["id12427"];
    }
  }

  public string TroopHealth
  {
    get {
      return Language.listId["id12408"];
    }
  }

  public string HerosEnergyReserve
  {
    get {
      return Language.listId["id12435"];
    }
  }

  public string MainEnergyReserve
  {
    get {
      return Language.listId["id12432"];
    }
  }

  public string SentToClansmen
  {
    get {
      return Language.listId["id12360"];
    }
  }

  public string Troops
  {
    get {
      return Language.listId["id12372"];
    }
  }

  public string HerosEnergyDepletion
  {
    get {
      return Language.listId["id12433"];
    }
  }

  public string TroopOffenseInOnslaught
  {
    get {
      return Language.listId["id12387"];
    }
  }

  public string ScoutHealth
  {
    get {
      return Language.listId["id12416"];
    }
  }

  public string ScoutsDismissed
  {
    get {
      return Language.listId["id12428"];
    }
  }

  public string ConstructionCost
  {
    get {
      return Language.listId["id12366"];
    }
  }

  public string TroopDefense
  {
    get {
      return Language.listId["id12399"];
    }
  }

  public string citySkin
  {
    get {
      return Language.listId["id12517"];
    }
  }

  public string TroopHealthDuringAttack
  {
    get {
      return Language.listId["id12410"];
    }
  }

  public string DefaultNumberSlots
  {
    get {
      return Language.listId["id12430"];
    }
  }

  public string SiegeHealth
  {
    get {
      return Language.listId["id12415"];
    }
  }

  public string TrainingSpeed
  {
    get {
      return Language.listId["id12375"];
    }
  }

  public string MeleeHealth
  {
    get {
      return Language.listId["id12411"];
    }
  }

  public string TotalSlotsInInventory
  {
    get {
      return Language.listId["id12429"];
    }
  }

  public string EspionagesConducted
  {
    get {
      return Language.listId["id12417"];
    }
  }

  public string EnemyTroopDefense
  {
    get {
      return Language.listId["id12384"];
    }
  }

  public string ConstructionSpeed
  {
    get {
      return Language.listId["id12362"];
    }
  }

  public SimpleJson.JSONArray ResourcesStatList
  {
    get {
      // After the first build this returns the stored instance. Any entry a caller adds or changes
      // is therefore seen by every later reader, and later changes to Language.listId are not
      // picked up.
      if (this._ResourcesStatList != null)
        return this._ResourcesStatList;
      this._ResourcesStatList = new SimpleJson.JSONArray();
      // Ten keys, id12440 to id12449, are appended in order, so ResourcesStatList[i] holds the
      // text for id(12440 + i). For example, index 3 gives id12443 and index 9 gives the last key,
      // id12449.
      this._ResourcesStatList.Add(Language.listId["id12440"]);
      this._ResourcesStatList.Add(Language.listId["id12441"]);
      this._ResourcesStatList.Add(Language.listId["id12442"]);
      this._ResourcesStatList.Add(Language.listId["id12443"]);
      this._ResourcesStatList.Add(Language.listId["id12444"]);
      this._ResourcesStatList.Add(Language.listId["id12445"]);
      this._ResourcesStatList.Add(Language.listId["id12446"]);
      this._ResourcesStatList.Add(Language.listId["id12447"]);
      this._ResourcesStatList.Add(Language.listId["id12448"]);
      this._ResourcesStatList.Add(Language.listId["id12449"]);
      return this._ResourcesStatList;
    }
  }
}
