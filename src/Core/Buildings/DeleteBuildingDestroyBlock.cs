using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>Destroys the building (data "buildingData") at once with a torch, after its confirm.</summary>
public class DeleteBuildingDestroyBlock : DynamicControl
{
	private readonly Property<string> _privateYouHaveTextProperty = new Property<string>();

	public DeleteBuildingDestroyBlock()
		: base("DeleteBuildingDestroyBlock")
	{
	}

	public Property<string> YouHaveTextProperty
	{
		get { return _privateYouHaveTextProperty; }
	}

	public string YouHaveText
	{
		get { return YouHaveTextProperty.GetValue(); }
		set { YouHaveTextProperty.SetValue(value); }
	}

	/// <summary>Asks to destroy the building with a torch; with no torch, says it is missing.</summary>
	protected void ApplyClick()
	{
		if (DataHelper.GetUserItem(ItemType.Torch) == null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ImpossibleToPerformActionMissingRequiredItem, null, null);
			return;
		}
		Data.BuildingData building = Data.Get<Data.BuildingData>("buildingData");
		PanelManager.OpenAlertDialog(Language.BuildingInfo.BuildingRemoval, Language.BuildingInfo.YouCanRemoveBuilding, () =>
		{
			PanelManager.Back();
			CoreBase.Server.Building.Delete(building.CityId, building.Key, true);
			PanelManager.Back();
		}, Language.Common.Yes, PanelManager.Back, Language.Common.Cancel);
	}

	protected override void CreateControls()
	{
		Data = Parent.Data;
		FillContainer();
	}

	protected virtual void FillContainer()
	{
	}
}
