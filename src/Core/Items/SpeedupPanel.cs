/*
 * A dialog listing the speed-up items the user holds for one running work. The work is a recovery
 * when the data's QueueKey is non-zero, and otherwise the work of the building in data
 * "buildingData". CreateControls subscribes to building-work and unit changes, and the panel
 * closes itself through PanelManager once its work is gone from the city's queue. Clean removes
 * both subscriptions and then calls the optional "closed" handler. Spacing comes from an
 * ISpeedupPanelHelper resolved from IoCSetup.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>
/// A work and the speed-up items that cut it: a building's work (data "buildingData"), or a recovery
/// (the data's QueueKey); it closes when its work ends.
/// </summary>
public class SpeedupPanel : DialogControl
{
	public SpeedupPanel()
		: base("SpeedupPanel")
	{
	}

	private bool IsRecovery
	{
		get { return Data.QueueKey != 0; }
	}

	public override void Clean()
	{
		CoreBase.Game.BuildingManager.WorksChanged -= WorksChanged;
		CoreBase.Game.UnitsManager.UnitsChanged -= WorksChanged;
		base.Clean();
		Data.Get<EmptyHandler>("closed")?.Invoke();
	}

	protected override void CreateControls()
	{
		Caption = Language.SpeedUpProcess_Dialog.Win_Name;
		CoreBase.Game.BuildingManager.WorksChanged += WorksChanged;
		CoreBase.Game.UnitsManager.UnitsChanged += WorksChanged;
		ISpeedupPanelHelper helper = IoCSetup.Resolve<ISpeedupPanelHelper>();
		helper.BeforeBackgroundSpacing(this);
		DynamicControl background = AddChild<BackgroundControl>();
		helper.BackgroundTopSpacing(background);
		BuildingData building = Data.Get<BuildingData>("buildingData");
		CityData city = CoreBase.Game.User.GetCity(Data.CityId);
		if (IsRecovery)
		{
			background.AddChild(new SpeedupBlock(Language.SpeedUpProcess_Dialog.RecoveringWarriorInProgress, city.RecoveryQueue.Find(r => r.Key == Data.QueueKey).EndTime));
		}
		else
		{
			WorkData work = city.BuildQueue.Find(w => w.Key == building.Key);
			// Level 0 selects the construction caption; any other level selects the improvement
			// caption.
			background.AddChild(new SpeedupBlock(building.Level == 0 ? Language.SpeedUpProcess_Dialog.ConstructionOfBuildingInProgress : Language.SpeedUpProcess_Dialog.BuildingIsImprovedUpToLevel, work.EndTime));
		}
		Scroll scroll = background.AddChild<Scroll>();
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			// Only speed-up items that the user's Items holds by Id are listed, in dictionary
			// order.
			if (item.Type == ItemType.SpeedUp && CoreBase.Game.User.Items.ContainsKey(item.Id))
			{
				InventoryItem speedUp = IoCSetup.Resolve<InventoryItem>();
				speedUp.Item = item;
				// Each item is told which queue and key to act on: "recovery" with QueueKey, or
				// "build" with the building's key.
				speedUp.WorkKey = IsRecovery ? Data.QueueKey : building.Key;
				speedUp.WorkQueue = IsRecovery ? "recovery" : "build";
				scroll.AddChild(speedUp);
				helper.ListItemSpacing(scroll);
			}
		}
		helper.AfterScrollSpacing(background);
	}

	/// <summary>The panel closes when its work ends.</summary>
	private void WorksChanged()
	{
		CityData city = CoreBase.Game.User.GetCity(Data.CityId);
		// One handler serves both the building and the unit events, so IsRecovery decides which
		// queue is checked on either one.
		bool running = IsRecovery ? city.RecoveryQueue.Exists(r => r.Key == Data.QueueKey) : city.BuildQueue.Exists(w => w.Key == Data.Get<BuildingData>("buildingData").Key);
		if (!running)
		{
			PanelManager.Instance.Close(this);
		}
	}
}
