using System.Collections.Generic;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// The building's next level: its costs against the city's resources, its requirements and time;
/// improving starts the work, refused while a requirement is missing or a resource short.
/// </summary>
public class BuildingImproveBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateNeedTimeProperty = new Property<string>();

	public BuildingImproveBlock()
		: base("BuildingImproveBlock")
	{
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<string> NeedTimeProperty
	{
		get { return _privateNeedTimeProperty; }
	}

	public string NeedTime
	{
		get { return NeedTimeProperty.GetValue(); }
		set { NeedTimeProperty.SetValue(value); }
	}

	private BuildingData Building
	{
		get { return Data.Get<BuildingData>("buildingData"); }
	}

	private Level Next
	{
		get { return Building.Building.Levels[Building.Level + 1]; }
	}

	public void Improve()
	{
		if (Missing(Building.CityId, Next) != null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.TownNotHaveRequiredBuilding, null, null);
		}
		else if (!IsAffordable(Building.CityId, Next))
		{
			OpenShortResourceShop(Building.CityId, Next);
		}
		else if (CoreBase.Game.BuildingManager.CheckBuildingTask(Building.CityId))
		{
			CoreBase.Server.Building.Upgrade(Building.CityId, Building.Key);
		}
	}

	/// <summary>The first requirement of the level the city does not meet, or null.</summary>
	public static Requirement Missing(long cityId, Level level)
	{
		CityData city = CoreBase.Game.User.GetCity(cityId);
		return level.Requirements.Find(r => !DataHelper.IsRequirementMet(city, r));
	}

	/// <summary>Whether the city has each resource the level costs.</summary>
	public static bool IsAffordable(long cityId, Level level)
	{
		CityData city = CoreBase.Game.User.GetCity(cityId);
		foreach (KeyValuePair<string, long> cost in level.Resources)
		{
			long have;
			city.Resources.TryGetValue(cost.Key, out have);
			if (have < cost.Value)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>Opens the packs of the first resource the city lacks for the level.</summary>
	public static void OpenShortResourceShop(long cityId, Level level)
	{
		CityData city = CoreBase.Game.User.GetCity(cityId);
		foreach (KeyValuePair<string, long> cost in level.Resources)
		{
			long have;
			city.Resources.TryGetValue(cost.Key, out have);
			if (have < cost.Value)
			{
				PanelData data = new PanelData { CityId = cityId };
				data.Set("resource", cost.Key);
				PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SimpleResourcesShopPanel>(), data);
				return;
			}
		}
	}

	/// <summary>Adds the level's costs, requirements and time to the control.</summary>
	public static void AddCosts(DynamicControl control, long cityId, Level level)
	{
		CityData city = CoreBase.Game.User.GetCity(cityId);
		foreach (KeyValuePair<string, long> cost in level.Resources)
		{
			long have;
			city.Resources.TryGetValue(cost.Key, out have);
			control.AddChild(new BuildingImproveBlockPriceItemWidget(cost.Key, cost.Value, have));
		}
		if (level.Requirements.Count > 0)
		{
			control.AddChild(new RequirementItemPanel(cityId, level.Requirements));
		}
	}

	protected override void CreateControls()
	{
		Level next;
		if (!Building.Building.Levels.TryGetValue(Building.Level + 1, out next))
		{
			return;
		}
		Caption = Language.BuildingInfo.CostOfImprove;
		NeedTime = Helper.SecondsToString(next.Time);
		AddCosts(this, Building.CityId, next);
		Requirement missing = Missing(Building.CityId, next);
		if (missing != null)
		{
			PanelData data = new PanelData { CityId = Building.CityId };
			data.Set("requirement", missing);
			AddChild(IoCSetup.Resolve<LevelErrorBlock>(data));
		}
	}
}
