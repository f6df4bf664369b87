/*
 * Lists the reinforcements hosted in a city, each as a ReinforceListItem, with a capacity line of
 * hosted warriors over the embassy's maximum. Refresh rebuilds the whole scroll. It runs once at
 * creation and again on every ReinforcementsChanged event, and Clean removes that handler. Without
 * panel data the user's current city is used.
 */
using Data;
using DictionaryInfo;
using EZData;

/// <summary>The allies' reinforcements the city hosts against the room its embassy gives, each opening its details; kept up to date.</summary>
public class EmbassyClassListContent : DynamicControl
{
	private readonly Property<string> _privateCapacityProperty = new Property<string>();

	protected readonly bool _showAssaultTeams;
	protected readonly bool _isWorldWonderPanel;
	protected Scroll _scroll;

	public EmbassyClassListContent(bool showAssaultTeams = false, bool isWorldWonderPanel = false)
		: base("EmbassyClassListContent")
	{
		_showAssaultTeams = showAssaultTeams;
		_isWorldWonderPanel = isWorldWonderPanel;
	}

	public Property<string> CapacityProperty
	{
		get { return _privateCapacityProperty; }
	}

	public string Capacity
	{
		get { return CapacityProperty.GetValue(); }
		set { CapacityProperty.SetValue(value); }
	}

	public override void Clean()
	{
		CoreBase.Game.MarchManager.ReinforcementsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Data = Data ?? new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		AddTopBorder();
		AddSpacingBeforeCapacity();
		_scroll = AddChild<Scroll>();
		AddAfterScrollSpacing();
		Refresh();
		CoreBase.Game.MarchManager.ReinforcementsChanged += Refresh;
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddSpacingBeforeCapacity()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddStartBlocksToScroll()
	{
	}

	protected virtual void AddAfterScrollSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	/// <summary>The warriors the city's embassy hosts at most.</summary>
	private static int Room(long cityId)
	{
		// The bonus value is cast to int, which drops any fraction.
		return (int)DataHelper.GetBuildingBonusType(cityId, BuildingType.Embassy, BuildingBonusType.MaxNumberOfReinforcements);
	}

	private void Refresh()
	{
		CityData city = CoreBase.Game.User.GetCity(Data.CityId);
		// Old rows are removed first, so each refresh starts from an empty scroll.
		_scroll.CleanChilds();
		AddStartBlocksToScroll();
		int count = 0;
		foreach (ReinforceData reinforcement in city.Reinforcements)
		{
			_scroll.AddChild(new ReinforceListItem(reinforcement, false));
			// The count is of warriors, not reinforcements: two reinforcements of 30 and 20 units
			// give 50.
			count += DataHelper.GetUnitsCount(reinforcement.Units);
		}
		if (city.Reinforcements.Count == 0)
		{
			_scroll.AddChild(new TextMessageBlock(Language.Embassy_Dialog.NoReinforcements));
		}
		string caption = _showAssaultTeams ? Language.Embassy_Dialog.TotalForcesReadyForOnslaught : Language.Embassy_Dialog.TotalNumberOfForcesInReinforcements;
		// With 50 hosted and room for 200, the line reads the caption, then 50/200 with
		// separators.
		Capacity = caption + " " + Helper.FormatNumberWithSeparator(count) + "/" + Helper.FormatNumberWithSeparator(Room(city.Id));
	}
}
