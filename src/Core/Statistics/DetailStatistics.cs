using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Data;

/// <summary>
/// A detail of the town statistics (data: CityId, "caption"): its figures as tiles in groups, each group
/// in the container the skin's helper makes; the user's counters where a detail computes no figure.
/// </summary>
public class DetailStatistics : DialogControl
{
	private readonly Dictionary<StatisticGroupType, DetailTilesGroupContainer> _groups = new Dictionary<StatisticGroupType, DetailTilesGroupContainer>();
	private readonly IDetailStatisticsHelper _helper = IoCSetup.Resolve<IDetailStatisticsHelper>();

	private Scroll _scroll;

	public DetailStatistics(string prefabName)
		: base(prefabName)
	{
	}

	/// <summary>A group of tiles; each gets its container the first time a tile goes into it.</summary>
	public enum StatisticGroupType
	{
		Production,
		Consumption,
		Capacity,
		Power,
		Attack,
		Defense,
		Reinforcements,
		Hero,
		Food,
		Wood,
		Stone,
		Metal,
		Silver,
		Looted,
		Bonuses
	}

	protected CityData Town
	{
		get { return CoreBase.Game.User.GetCity(Data.CityId); }
	}

	public override void Close()
	{
		PanelManager.Instance.Close(this);
	}

	protected override void CreateControls()
	{
		Caption = Data.Get<string>("caption");
		_scroll = AddChild<Scroll>();
		Fill();
	}

	/// <summary>Adds the detail's groups of tiles.</summary>
	protected virtual void Fill()
	{
	}

	/// <summary>The figure of the statistic: the user's counter of it, 0 where there is none.</summary>
	protected virtual double GetValue(StatisticType type)
	{
		long value;
		return CoreBase.Game.User.Statistics.TryGetValue(type, out value) ? value : 0;
	}

	protected void CreateItemTile(StatisticGroupType groupType, string caption, string value, bool isMark, bool isRed)
	{
		AddTile(groupType, caption, value, string.Empty, isMark, isRed);
	}

	/// <summary>A tile of the statistic's figure.</summary>
	protected void CreateItemTile(StatisticGroupType groupType, StatisticType type, string caption, bool isMark)
	{
		AddTile(groupType, caption, Helper.FormatNumberWithSeparator(GetValue(type)), string.Empty, isMark, false);
	}

	protected void CreateItemTileWithSeparator(StatisticGroupType groupType, StatisticType type, string caption)
	{
		CreateItemTile(groupType, type, caption, false);
		_helper.CreateLineSeparator(Layout(null), Group(groupType));
	}

	protected void CreateBuildingTile(StatisticGroupType groupType, string caption, string value, string buildingLevel, bool isMark)
	{
		AddTile(groupType, caption, value, buildingLevel, isMark, false);
	}

	protected void CreateBuildingTileSeparator(StatisticGroupType groupType, string caption, string value, string buildingLevel, bool isMark)
	{
		CreateBuildingTile(groupType, caption, value, buildingLevel, isMark);
		_helper.CreateLineSeparator(Layout(null), Group(groupType));
	}

	/// <summary>A heading of the group, after the skin's room.</summary>
	protected void CreateSeparatorTile(StatisticGroupType groupType, string caption)
	{
		_helper.AddSeparatorSpacing(Group(groupType));
		AddTile(groupType, caption, string.Empty, string.Empty, true, false);
	}

	protected void CreateGroupSpacing(StatisticGroupType groupType, int height, string prefabName)
	{
		_helper.CreateGroupSpacing(Layout(prefabName), Group(groupType), height);
	}

	private static DynamicControl Layout(string prefabName)
	{
		return new DynamicControl(string.IsNullOrEmpty(prefabName) ? null : prefabName) { RequireContextBinding = false };
	}

	private DetailTilesGroupContainer Group(StatisticGroupType groupType)
	{
		DetailTilesGroupContainer group;
		if (!_groups.TryGetValue(groupType, out group))
		{
			if (_groups.Count > 0)
			{
				_helper.AddTileGroupSpacing(_scroll);
			}
			group = _helper.CreateDetailTilesGroupContainer();
			_scroll.AddChild(group);
			_helper.AddTileGroupOptionalSpacing(group);
			_groups[groupType] = group;
		}
		return group;
	}

	private void AddTile(StatisticGroupType groupType, string caption, string value, string buildingLevel, bool isMark, bool isRed)
	{
		DetailTilesGroupContainer group = Group(groupType);
		group.AddChild(IoCSetup.Resolve<DetailStatisticsTile>(group.Children.Count % 2, caption, value, buildingLevel, isMark, isRed));
	}
}
