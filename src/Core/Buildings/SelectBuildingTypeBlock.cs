using DictionaryInfo;

/// <summary>A type of building chosen in the store: its description, cost and requirements; building it starts the work.</summary>
public class SelectBuildingTypeBlock : SelectBuildingBlock
{
	public SelectBuildingTypeBlock(PanelData data, string prefabName = "SelectBuildingTypeBlock")
		: base(data, prefabName)
	{
	}

	/// <summary>Builds the type on the placement; refused while a requirement is missing or a resource short.</summary>
	public void Build()
	{
		Level first = Building.Levels[1];
		if (BuildingImproveBlock.Missing(Data.CityId, first) != null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Buildings_Store_Dialog.RequirementNotComplete, null, null);
		}
		else if (!BuildingImproveBlock.IsAffordable(Data.CityId, first))
		{
			BuildingImproveBlock.OpenShortResourceShop(Data.CityId, first);
		}
		else if (CoreBase.Game.BuildingManager.CheckBuildingTask(Data.CityId))
		{
			CoreBase.Server.Building.Build(Data.CityId, Data.Get<int>("placementId"), Building.Id);
			PanelManager.Back();
			PanelManager.Back();
		}
	}

	protected override void AddContent()
	{
		AddChild(IoCSetup.Resolve<BuildingDescriptionBlock>(), Data);
		BuildingImproveBlock.AddCosts(this, Data.CityId, Building.Levels[1]);
	}
}
