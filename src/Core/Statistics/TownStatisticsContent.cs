using System;
using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>
/// The statistics tab of the user's town: each resource with what the town makes of it an hour net of
/// the army's food, the army with the user's power, what others could take, the buildings' bonuses;
/// an entry opens its detail. The figures are made anew each time the tab is selected.
/// </summary>
public class TownStatisticsContent : DynamicControl
{
	protected Scroll _scroll;

	/// <summary>The content of a tab of the tab control.</summary>
	public TownStatisticsContent(TabControl tabControl, string prefabName)
		: base(prefabName)
	{
		tabControl.TabSelected += index => TabSelected(tabControl.SelectedContent);
	}

	protected override void CreateControls()
	{
		TopSpacing();
		_scroll = AddChild<Scroll>();
		FillItems();
		BottomSpacing();
	}

	protected virtual void TopSpacing()
	{
	}

	protected virtual void ItemsTopSpacing()
	{
	}

	protected virtual void ItemsBottomSpacing()
	{
	}

	protected virtual void BottomSpacing()
	{
	}

	private void TabSelected(DynamicControl content)
	{
		if (content == this && _scroll != null)
		{
			_scroll.CleanChilds();
			FillItems();
		}
	}

	private void FillItems()
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		ItemsTopSpacing();
		foreach (ResourceType resource in Enum.GetValues(typeof(ResourceType)))
		{
			AddItem(DetailResourcesStatistics.Caption(resource), Helper.FormatNumberWithSeparator(DetailResourcesStatistics.NetProduction(city, resource)), () => IoCSetup.Resolve<DetailResourcesStatistics>(), resource);
		}
		AddItem(Language.Stronghold_Dialog.Military, Helper.FormatNumberWithSeparator(CoreBase.Game.User.Power), () => IoCSetup.Resolve<DetailMilitaryHeroStatistics>());
		AddItem(Language.Stronghold_Statistics_Looted_Screen.Win_Name, string.Empty, () => IoCSetup.Resolve<DetailOtherGrabResourcesStatistics>());
		AddItem(Language.Stronghold_Dialog.Bonuses, string.Empty, () => IoCSetup.Resolve<DetailBonusBuildingsStatistics>());
		ItemsBottomSpacing();
	}

	private void AddItem(string caption, string value, Func<DetailStatistics> detail, ResourceType resource = ResourceType.Food)
	{
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		data.Set("caption", caption);
		data.Set("resourceType", resource);
		_scroll.AddChild(new TownStatisticsItem(caption, value, detail, data));
	}
}
