/*
 * Lets the player choose how many warriors of the unit in data "unitId" to train, and starts the
 * training. Any change of Count, whether from the player or from Max, triggers CountChanged, which
 * rewrites the cost and the time hint. Train runs a fixed chain of checks and acts on the first
 * that fails: it opens an alert, the full-barracks dialog or the resource shop. Only when all
 * checks pass does it ask the server to train. Capacity is static and sums the training bonus over
 * all of the city's buildings.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// Training a unit (data "unitId"): the count chosen, its cost and time; training is refused where a
/// requirement, a resource, the barracks' room or the food is short.
/// </summary>
public class BarrackTrainBlock : BaseBlock
{
	private readonly Property<int> _privateCountProperty = new Property<int>();
	private readonly Property<string> _privateCostProperty = new Property<string>();
	private readonly Property<string> _privateHintProperty = new Property<string>();
	private readonly Property<int> _privateKeyboardOffsetProperty = new Property<int>();

	public BarrackTrainBlock()
		: base("BarrackTrainBlock")
	{
		// Subscribing here means every later change of Count recomputes the cost and the hint.
		CountProperty.OnChange += CountChanged;
	}

	public Property<int> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public int Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	public Property<string> CostProperty
	{
		get { return _privateCostProperty; }
	}

	public string Cost
	{
		get { return CostProperty.GetValue(); }
		set { CostProperty.SetValue(value); }
	}

	public Property<string> HintProperty
	{
		get { return _privateHintProperty; }
	}

	public string Hint
	{
		get { return HintProperty.GetValue(); }
		set { HintProperty.SetValue(value); }
	}

	public Property<int> KeyboardOffsetProperty
	{
		get { return _privateKeyboardOffsetProperty; }
	}

	public int KeyboardOffset
	{
		get { return KeyboardOffsetProperty.GetValue(); }
		set { KeyboardOffsetProperty.SetValue(value); }
	}

	private Unit Unit
	{
		// Looked up again in the dictionary, from the block's data, on every access.
		get { return CoreBase.Game.Dictionary.Units[Data.Get<UnitId>("unitId")]; }
	}

	/// <summary>How many warriors the city's barracks train at once.</summary>
	public static int Capacity(long cityId)
	{
		float capacity = 0;
		foreach (BuildingData building in CoreBase.Game.User.GetCity(cityId).Buildings.Values)
		{
			Level level;
			float bonus;
			// A building whose current level is missing from its level table, or whose level has
			// no training bonus, adds nothing.
			if (building.Building.Levels.TryGetValue(building.Level, out level) && level.Bonuses.TryGetValue(BuildingBonusType.NumberOfUnitsInTraining, out bonus))
			{
				capacity += bonus;
			}
		}
		// The sum is truncated: bonuses of 50 and 25.5 give 75. A city with no such building gives
		// 0.
		return (int)capacity;
	}

	/// <summary>Chooses as many as the barracks hold.</summary>
	public void Max()
	{
		// Setting Count fires CountChanged, so the cost and time follow the new value.
		Count = Capacity(Data.CityId);
	}

	public void Train()
	{
		CityData city = CoreBase.Game.User.GetCity(Data.CityId);
		// The problems for the chosen count are computed once, before the checks, and reused by
		// the requirement and resource steps.
		UpgradeCondition condition = DataHelper.GetUpgradeProblems(Data.CityId, Unit, Count, 1f);
		// The checks run in this order and only the first failing one acts: count, busy queue,
		// requirements, capacity, food, resources.
		if (Count <= 0)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouHaveToChooseAtLeast1Warrior, null, null);
		}
		else if (city.UnitsQueue.Count > 0)
		{
			// Any entry in the city's training queue blocks a new training.
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.AtThisMomentAlreadyRunningProcessOfTrainingWarriors, null, null);
		}
		else if (condition.Requirements.Count > 0)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.TownNotHaveRequiredBuilding, null, null);
		}
		else if (Count > Capacity(Data.CityId))
		{
			// Too many for the barracks: the full-barracks dialog gets the city, the unit id and
			// the chosen count.
			PanelData data = new PanelData { CityId = Data.CityId };
			data.Set("unitId", Unit.Id);
			data.Set("count", Count);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<BarrackFullDialog>(), data);
		}
		else if (!DataHelper.CheckUnitResourceGain(Count * Unit.Upkeep))
		{
			// The food check passes the added upkeep, the count times the unit's upkeep, to
			// CheckUnitResourceGain.
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ImpossibleToTrainForcesFoodConsumptionExceedsItsProduction, null, null);
		}
		else if (condition.Resources.Count > 0)
		{
			PanelData data = new PanelData { CityId = Data.CityId };
			// Only the first missing resource, in the key order of the condition's dictionary, is
			// passed to the shop.
			data.Set("resource", new List<string>(condition.Resources.Keys)[0]);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SimpleResourcesShopPanel>(), data);
		}
		else
		{
			// Reached only when every check has passed.
			CoreBase.Server.Unit.Train(Data.CityId, Unit.Id, Count);
		}
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		KeyboardOffset = GetKeyboardOffset();
		// Fills the cost and the hint for the current count when the block is built.
		CountChanged();
	}

	protected virtual string GetHintFirstColor()
	{
		// White in this class; the hint wraps each part in a colour tag that "[-]" closes.
		return "[ffffff]";
	}

	protected virtual string GetHintSecondColor()
	{
		return "[ffffff]";
	}

	/// <summary>How far the count's keyboard moves the block up.</summary>
	protected virtual int GetKeyboardOffset()
	{
		return 0;
	}

	private void CountChanged()
	{
		if (Data == null)
		{
			// Unit reads the block's data, so the cost and hint are left unchanged until data is
			// present.
			return;
		}
		List<string> costs = new List<string>();
		foreach (KeyValuePair<string, long> cost in Unit.Resources)
		{
			// Each resource shows its key and its amount times Count: with Count 3, resources A 10
			// and B 5 give "A 30, B 15".
			costs.Add(cost.Key + " " + Helper.FormatNumberWithSeparator(cost.Value * Count));
		}
		Cost = string.Join(", ", costs);
		// The training time is the unit's time per warrior times Count, in seconds for
		// SecondsToString.
		Hint = GetHintFirstColor() + Language.Units_Dialog.TrainCost + "[-] " + GetHintSecondColor() + Helper.SecondsToString(Unit.Time * Count) + "[-]";
	}
}
