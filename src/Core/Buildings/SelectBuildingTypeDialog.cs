/// <summary>The buildings store, opened by a tap on an empty placement.</summary>
public class SelectBuildingTypeDialog : DialogControl
{
	public SelectBuildingTypeDialog(string prefabName = "SelectBuildingTypeDialog")
		: base(prefabName)
	{
	}

	/// <summary>Opens the store for the placement of the current city.</summary>
	public static void Open(int placementId)
	{
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		data.Set("placementId", placementId);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SelectBuildingTypeDialog>(), data);
	}

	protected override void CreateControls()
	{
		Caption = Language.Buildings_Store_Dialog.WindowName;
		AddChild(IoCSetup.Resolve<BuildingStoreContent>(), Data);
	}
}
