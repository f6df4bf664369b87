using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>A building's work (data "buildingData") and the speed-up items that cut it.</summary>
public class SpeedupPanel : DialogControl
{
	public SpeedupPanel()
		: base("SpeedupPanel")
	{
	}

	public override void Clean()
	{
		CoreBase.Game.BuildingManager.WorksChanged -= WorksChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.SpeedUpProcess_Dialog.Win_Name;
		CoreBase.Game.BuildingManager.WorksChanged += WorksChanged;
		ISpeedupPanelHelper helper = IoCSetup.Resolve<ISpeedupPanelHelper>();
		helper.BeforeBackgroundSpacing(this);
		DynamicControl background = AddChild<BackgroundControl>();
		helper.BackgroundTopSpacing(background);
		BuildingData building = Data.Get<BuildingData>("buildingData");
		background.AddChild(new SpeedupBlock(building));
		Scroll scroll = background.AddChild<Scroll>();
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			if (item.Type == ItemType.SpeedUp && CoreBase.Game.User.Items.ContainsKey(item.Id))
			{
				InventoryItem speedUp = IoCSetup.Resolve<InventoryItem>();
				speedUp.Item = item;
				speedUp.WorkKey = building.Key;
				scroll.AddChild(speedUp);
				helper.ListItemSpacing(scroll);
			}
		}
		helper.AfterScrollSpacing(background);
	}

	/// <summary>The panel closes when its work ends.</summary>
	private void WorksChanged()
	{
		BuildingData building = Data.Get<BuildingData>("buildingData");
		if (!CoreBase.Game.User.GetCity(building.CityId).BuildQueue.Exists(w => w.Key == building.Key))
		{
			PanelManager.Instance.Close(this);
		}
	}
}
