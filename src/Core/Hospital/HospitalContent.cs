/*
 * Lists the current city's wounded units as selectable items, shows the wounded total against the
 * hospitals' summed capacity, and shows the running recovery through a progress child. Refresh
 * rebuilds the list on every UnitsChanged event, and each item's selection change calls UpdateCost
 * to redo the count and cost text. Heal gathers the selection, checks the static HealCost against
 * the city's resources, then sends one server heal request per unit type.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>
/// The hospital: its wounded against its room, the warriors chosen to heal and their cost, and the
/// recovery running; healing is refused where none is chosen or a resource is short.
/// </summary>
public class HospitalContent : DynamicControl
{
	private readonly Property<string> _privateCostProperty = new Property<string>();
	private readonly Property<string> _privateSelectedUnitsProperty = new Property<string>();

	/// <summary>
	/// Typed as DynamicControl, but CreateControls stores a TextMessageBlock here, which
	/// UpdateCapacityBlock casts back.
	/// </summary>
	protected DynamicControl _hospitalCapacityBlock;
	protected Scroll _scroll;
	private HospitalProgressContent _progress;
	private readonly List<HospitalUnitItem> _items = new List<HospitalUnitItem>();

	public HospitalContent(string prefabName = "HospitalContent")
		: base(prefabName)
	{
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

	public Property<string> SelectedUnitsProperty
	{
		get { return _privateSelectedUnitsProperty; }
	}

	public string SelectedUnits
	{
		get { return SelectedUnitsProperty.GetValue(); }
		set { SelectedUnitsProperty.SetValue(value); }
	}

	public void Heal()
	{
		Dictionary<UnitId, int> selected = Selected();
		// The selection is stored on the panel data before the checks, so it is there even when
		// healing is refused.
		Data.Set("selectedUnits", selected);
		if (selected.Count == 0)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouHaventChosenAnyWarriorToRecover, null, null);
			return;
		}
		Dictionary<string, long> cost = HealCost(selected);
		foreach (KeyValuePair<string, long> resource in cost)
		{
			long have;
			// A resource the city lacks leaves have at 0, so any positive cost for it fails the
			// check.
			CoreBase.Game.User.CurrentCity.Resources.TryGetValue(resource.Key, out have);
			if (have < resource.Value)
			{
				PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.NotEnoughResourcesForHealingChosenWarriorsGoToItemStoreToBuyResources, null, null);
				return;
			}
		}
		// One request per unit type; nothing is spent or removed locally here.
		foreach (KeyValuePair<UnitId, int> unit in selected)
		{
			CoreBase.Server.Recovery.Heal(CoreBase.Game.User.CurrentCity.Id, unit.Key, unit.Value);
		}
	}

	/// <summary>What healing the warriors costs: their training's cost at the dictionary's heal rate.</summary>
	public static Dictionary<string, long> HealCost(Dictionary<UnitId, int> units)
	{
		Dictionary<string, long> cost = new Dictionary<string, long>();
		foreach (KeyValuePair<UnitId, int> unit in units)
		{
			foreach (KeyValuePair<string, long> resource in CoreBase.Game.Dictionary.Units[unit.Key].Resources)
			{
				long sum;
				cost.TryGetValue(resource.Key, out sum);
				// Each unit type's share is rounded up before being summed. Example: 25 wood per
				// warrior, 3 warriors and a heal rate of 0.5 give 25 * 3 * 0.5 = 37.5, rounded up
				// to 38; because rounding is per type, the total can exceed rounding the combined
				// cost once.
				cost[resource.Key] = sum + (long)System.Math.Ceiling(resource.Value * unit.Value * CoreBase.Game.Dictionary.HealRate);
			}
		}
		return cost;
	}

	public override void Clean()
	{
		CoreBase.Game.UnitsManager.UnitsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		// Keeps panel data given by the opener and builds one for the current city only when none
		// was set, since Heal writes into it.
		Data = Data ?? new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		AddTopBorder();
		_hospitalCapacityBlock = AddChild(new TextMessageBlock(""));
		AddSpacing();
		_scroll = AddChild<Scroll>();
		AddScrollSpacing(_scroll);
		// Added before the first Refresh, which calls UpdateProgressBlock and so needs it to
		// exist.
		_progress = (HospitalProgressContent)AddChild(IoCSetup.Resolve<HospitalProgressContent>());
		AddBottomBorder();
		Refresh();
		CoreBase.Game.UnitsManager.UnitsChanged += Refresh;
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddSpacing()
	{
	}

	protected virtual void AddBottomBorder()
	{
	}

	protected virtual void AddScrollSpacing(DynamicControl layout)
	{
	}

	/// <summary>The wounded against the hospital's room.</summary>
	protected virtual void UpdateCapacityBlock(bool isQueueListEmpty, bool isRecoveryListEmpty)
	{
		int wounded = 0;
		foreach (UnitData unit in CoreBase.Game.User.CurrentCity.Wounded.Values)
		{
			wounded += unit.Count;
		}
		((TextMessageBlock)_hospitalCapacityBlock).Text = Language.Lazaret_Dialog.WoundedAndCapacity + " " + wounded + Veltelix.HospitalCapacityBlockConst.WoundedSeparator + Capacity();
	}

	protected virtual void UpdateScroll(bool isQueueListEmpty)
	{
	}

	protected virtual void UpdateProgressBlock(bool isQueueListEmpty, bool isRecoveryListEmpty)
	{
		_progress.UpdateVisibility();
	}

	/// <summary>How many wounded the city's hospitals hold.</summary>
	private static int Capacity()
	{
		// Capacity bonuses are summed as floats and truncated once at the end, so 2.5 + 2.5 counts
		// as 5, not 4.
		float capacity = 0;
		foreach (BuildingData building in CoreBase.Game.User.CurrentCity.Buildings.Values)
		{
			DictionaryInfo.Level level;
			float bonus;
			// A building whose current level has no entry, or no hospital capacity bonus, adds
			// nothing.
			if (building.Building.Levels.TryGetValue(building.Level, out level) && level.Bonuses.TryGetValue(DictionaryInfo.BuildingBonusType.HospitalCapacity, out bonus))
			{
				capacity += bonus;
			}
		}
		return (int)capacity;
	}

	private Dictionary<UnitId, int> Selected()
	{
		Dictionary<UnitId, int> selected = new Dictionary<UnitId, int>();
		foreach (HospitalUnitItem item in _items)
		{
			if (item.Selected > 0)
			{
				// Clamps the choice to the count held, so a selection above it heals only what
				// exists.
				selected[item.UnitId] = System.Math.Min(item.Selected, item.UnitCount);
			}
		}
		return selected;
	}

	private void Refresh()
	{
		_scroll.CleanChilds();
		_items.Clear();
		foreach (UnitData unit in CoreBase.Game.User.CurrentCity.Wounded.Values)
		{
			HospitalUnitItem item = (HospitalUnitItem)_scroll.AddChild(IoCSetup.Resolve<HospitalUnitItem>(unit.Id, unit.Count));
			item.SelectedProperty.OnChange += UpdateCost;
			_items.Add(item);
		}
		// Recomputed after rebuilding, so the cost text matches the new items rather than the old
		// selection.
		UpdateCost();
		bool isQueueListEmpty = CoreBase.Game.User.CurrentCity.RecoveryQueue.Count == 0;
		bool isRecoveryListEmpty = CoreBase.Game.User.CurrentCity.Wounded.Count == 0;
		UpdateCapacityBlock(isQueueListEmpty, isRecoveryListEmpty);
		UpdateScroll(isQueueListEmpty);
		UpdateProgressBlock(isQueueListEmpty, isRecoveryListEmpty);
	}

	private void UpdateCost()
	{
		Dictionary<UnitId, int> selected = Selected();
		int count = 0;
		List<string> costs = new List<string>();
		foreach (int units in selected.Values)
		{
			count += units;
		}
		foreach (KeyValuePair<string, long> resource in HealCost(selected))
		{
			costs.Add(resource.Key + " " + Helper.FormatNumberWithSeparator(resource.Value));
		}
		// Each part is wrapped in a color prefix and closed by [-]; the costs are joined like
		// "wood 38, gold 20", and with nothing selected the list part is empty.
		Cost = HospitalHealBlockConst.CostOfRecoveryColor + Language.Lazaret_Dialog.CostOfRecovery + " " + string.Join(", ", costs) + "[-]";
		SelectedUnits = HospitalHealBlockConst.SelectedUnitsColor + Language.Lazaret_Dialog.UnitsSelected + " " + count + "[-]";
	}
}
