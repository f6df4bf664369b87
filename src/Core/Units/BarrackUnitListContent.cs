/*
 * Builds the barracks screen: the city's army block, then a scroll with one item for each unit
 * that the barracks' building trains. The content takes its data from the nearest ancestor that
 * has data. It stays subscribed to unit changes from CreateControls until Clean.
 */
using DictionaryInfo;

/// <summary>The barracks (data "buildingData"): the city's army, then the units it trains.</summary>
public class BarrackUnitListContent : DynamicControl
{
	protected Scroll _scroll;

	public BarrackUnitListContent()
		: base("BarrackUnitListContent")
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		// Unsubscribing matches the subscription in CreateControls, so a cleaned control no longer
		// receives unit changes.
		CoreBase.Game.UnitsManager.UnitsChanged -= UpdateControls;
		base.Clean();
	}

	protected override void CreateControls()
	{
		// Walks up the parents until one has data. Data stays null when none does.
		for (DynamicControl parent = Parent; Data == null && parent != null; parent = parent.Parent)
		{
			Data = parent.Data;
		}
		AddTopBorder();
		AddChild(IoCSetup.Resolve<ArmyBaseBlock>());
		_scroll = AddChild<Scroll>();
		FillPanel();
		AddBottomBorder();
		CoreBase.Game.UnitsManager.UnitsChanged += UpdateControls;
	}

	/// <summary>A row for each unit the barracks' type trains.</summary>
	protected virtual void FillPanel()
	{
		int buildingId = Data.Get<Data.BuildingData>("buildingData").Id;
		foreach (Unit unit in CoreBase.Game.Dictionary.Units.Values)
		{
			if (unit.BuildingId == buildingId)
			{
				// A unit belongs to this barracks when its BuildingId equals the id of the
				// "buildingData" building. Each item is added with the same data as this content.
				_scroll.AddChild(IoCSetup.Resolve<BarrackUnitListItem>(unit), Data);
			}
		}
	}

	protected virtual void UpdateControls()
	{
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddBottomBorder()
	{
	}
}
