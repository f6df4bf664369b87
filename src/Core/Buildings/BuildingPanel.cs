using Data;
using DictionaryInfo;

/// <summary>
/// The panel a tap on a building opens: its description and bonuses, its type's content, and its work:
/// the running one, the improvement to the next level, or the note that it is at its last.
/// </summary>
public class BuildingPanel : DialogControl
{
	public BuildingPanel()
		: base("BuildingPanel")
	{
	}

	/// <summary>Opens the panel of the building.</summary>
	public static void Open(BuildingData building)
	{
		PanelData data = new PanelData { CityId = building.CityId };
		data.Set("buildingData", building);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<BuildingPanel>(), data);
	}

	private BuildingData Building
	{
		get { return Data.Get<BuildingData>("buildingData"); }
	}

	/// <summary>Opens the list of the building's levels.</summary>
	public void Levels()
	{
		PanelData data = new PanelData { CityId = Data.CityId };
		data.Set("building", Building.Building);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SelectBuildingLevelBlock>(data), data);
	}

	/// <summary>Opens the choice of how to delete the building.</summary>
	public void Delete()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<DeleteBuidingContainer>(), Data);
	}

	public override void Clean()
	{
		CoreBase.Game.BuildingManager.WorksChanged -= Refresh;
		CoreBase.Game.BuildingManager.Changed -= BuildingChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.Buildings.Name[Building.Id];
		CoreBase.Game.BuildingManager.WorksChanged += Refresh;
		CoreBase.Game.BuildingManager.Changed += BuildingChanged;
		Fill();
	}

	/// <summary>A deleted building's panel closes.</summary>
	private void BuildingChanged(BuildingData building)
	{
		if (building == Building && !CoreBase.Game.User.GetCity(building.CityId).Buildings.ContainsKey(building.Key))
		{
			PanelManager.Instance.Close(this);
		}
	}

	/// <summary>Builds the panel anew from the model.</summary>
	private void Refresh()
	{
		foreach (DynamicControl child in new System.Collections.Generic.List<DynamicControl>(Children))
		{
			RemoveChild(child);
			child.Clean();
		}
		Fill();
	}

	private void Fill()
	{
		BuildingData building = Building;
		AddChild(IoCSetup.Resolve<BuildingDescriptionBlock>(), Data);
		Level current;
		if (building.Building.Levels.TryGetValue(building.Level, out current))
		{
			foreach (System.Collections.Generic.KeyValuePair<BuildingBonusType, float> bonus in current.Bonuses)
			{
				AddChild(IoCSetup.Resolve<BuildingBonusItem>(bonus.Key), ValueData(bonus.Value));
			}
		}
		DynamicControl content = BuildingContents.Create(building);
		if (content != null)
		{
			AddChild(content);
		}
		WorkData work = CoreBase.Game.User.GetCity(building.CityId).BuildQueue.Find(w => w.Key == building.Key);
		if (work != null)
		{
			DynamicControl progress = CoreBase.Game.User.Builders > 1 ? IoCSetup.Resolve<BuildingIsInProgressWithSecondBuilder>() : IoCSetup.Resolve<BuildingIsInProcessContainer>();
			progress.Data = ValueData(work.EndTime);
			AddChild(progress);
		}
		else if (building.Level < building.Building.MaxLevel && building.Building.Levels.ContainsKey(building.Level + 1))
		{
			AddChild(new BuildingImproveBlock(), Data);
		}
		else if (building.Level >= building.Building.MaxLevel)
		{
			AddChild(new TextMessageBlock(Language.BuildingInfo.ReachedMaxLevelOfBuilding));
		}
	}

	private PanelData ValueData(float value)
	{
		PanelData data = new PanelData { CityId = Data.CityId };
		data.Set("buildingData", Building);
		data.Set("value", value);
		return data;
	}
}
