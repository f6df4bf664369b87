using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// Sending forces to a location (data WorldLocation, CityId): the city's warriors with the counts to
/// send, the hero to lead them, the count against the most that may go, and the way's time. Send
/// starts the march: an ally's reinforcement, the gathering of a free resource place, else an attack.
/// </summary>
public class WorldSendUnitsPanel : DialogControl
{
	/// <summary>The seconds a march takes to cross a place of the map.</summary>
	public const int SecondsPerPlace = 20;

	private readonly Property<string> _privateCoordsProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();
	private readonly Property<string> _privateUnitsProperty = new Property<string>();
	private readonly List<WorldSendUnitItem> _items = new List<WorldSendUnitItem>();

	private IWorldSendUnitsPanelHelper _helper;
	private DynamicControl _bg;
	private Scroll _scroll;
	private WorldSendHeroBlock _heroBlock;
	private WorldSendAssaultBlock _countBlock;
	private MarchType _type;

	public WorldSendUnitsPanel()
		: base("WorldSendUnitsPanel")
	{
	}

	public Property<string> CoordsProperty
	{
		get { return _privateCoordsProperty; }
	}

	public string Coords
	{
		get { return CoordsProperty.GetValue(); }
		set { CoordsProperty.SetValue(value); }
	}

	public Property<string> TimeProperty
	{
		get { return _privateTimeProperty; }
	}

	public string Time
	{
		get { return TimeProperty.GetValue(); }
		set { TimeProperty.SetValue(value); }
	}

	public Property<string> UnitsProperty
	{
		get { return _privateUnitsProperty; }
	}

	/// <summary>The warriors the city holds.</summary>
	public string Units
	{
		get { return UnitsProperty.GetValue(); }
		set { UnitsProperty.SetValue(value); }
	}

	private LocationData Location
	{
		get { return Data.WorldLocation.Data; }
	}

	private CityData City
	{
		get { return CoreBase.Game.User.GetCity(Data.CityId); }
	}

	/// <summary>The most warriors that may go: the command center's march size, less for an ally's reinforcement room; 0 where unbound.</summary>
	private int MaxCount
	{
		get
		{
			int max = (int)DataHelper.GetBuildingBonusType(Data.CityId, BuildingType.CommandCenter, BuildingBonusType.UnitsInMarch);
			long room = Location.Room;
			return _type == MarchType.Reinforcement && room >= 0 && (max <= 0 || room < max) ? (int)room : max;
		}
	}

	public static void Open(PanelData data)
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<WorldSendUnitsPanel>(), data);
	}

	/// <summary>The seconds a march takes between the places.</summary>
	public static int MarchTime(Point from, Point to)
	{
		double x = from.X - to.X;
		double y = from.Y - to.Y;
		return (int)Math.Ceiling(Math.Sqrt(x * x + y * y) * SecondsPerPlace);
	}

	/// <summary>What a march to the location goes for: an ally's reinforcement, the gathering of a free resource place, else an attack.</summary>
	public static MarchType GetMarchType(LocationData location)
	{
		if (KingdomManager.IsFriend(location.User))
		{
			return MarchType.Reinforcement;
		}
		return KingdomManager.IsResource(location.Type) && location.User == null ? MarchType.March : MarchType.Attack;
	}

	/// <summary>Adds the hero block where the skin wants it; the skin's helper calls it.</summary>
	public void AddHeroBlock()
	{
		if (City.Hero == null || _heroBlock != null)
		{
			return;
		}
		DynamicControl parent = _helper.GetParentForHeroBlock(_scroll, _bg) ?? _bg;
		_heroBlock = IoCSetup.Resolve<WorldSendHeroBlock>();
		parent.AddChild(_heroBlock, Data);
		_helper.AddHeroSeparator(parent);
	}

	/// <summary>Starts the march with the warriors chosen; more than the city holds, none, or more than may go are refused with their message.</summary>
	public void Send()
	{
		Dictionary<UnitId, int> units = new Dictionary<UnitId, int>();
		int total = 0;
		foreach (WorldSendUnitItem item in _items)
		{
			int count = item.Slider.Count;
			if (count < 0 || count > item.Unit.Count)
			{
				Refuse(Language.Message.NoAvailableForces);
				return;
			}
			if (count > 0)
			{
				units[item.Unit.Id] = count;
				total += count;
			}
		}
		int max = MaxCount;
		if (total == 0)
		{
			Refuse(Language.Message.YouHaveToChooseAtLeast1Warrior);
		}
		else if (_type == MarchType.Reinforcement && Location.Room >= 0 && total > Location.Room)
		{
			PanelData data = new PanelData { CityId = Data.CityId };
			data.Set("count", (int)Location.Room);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<WorldMaxReinforcementWarningDialog>(), data);
		}
		else if (max > 0 && total > max)
		{
			Refuse(Language.Message.YouCanSendNoMoreThanWarriors + " " + Helper.FormatNumberWithSeparator(max));
		}
		else if (CoreBase.Server.WorldSend.Send(Data.CityId, Location.Point, _type, units, _heroBlock != null && _heroBlock.Selected))
		{
			Close();
		}
	}

	protected override void CreateControls()
	{
		_type = GetMarchType(Location);
		Caption = _type == MarchType.Reinforcement ? Language.Common.Reinforcement : _type == MarchType.March ? Language.Common.Collect : Language.Common.Attack;
		Coords = string.Format(IoCSetup.Resolve<IWorldLocationDescriptionBlockHelper>().GetCoordFormat(false), Location.Point.X, Location.Point.Y);
		Time = Language.Market_Dialog.MarchTime + ": " + ((double)MarchTime(City.Point, Location.Point)).SecondsToString();
		_helper = IoCSetup.Resolve<IWorldSendUnitsPanelHelper>();
		_bg = _helper.AddBackground(this);
		_helper.AddHeroBlockToBackground(this);
		_helper.AddScrollTopBorder(_bg);
		_scroll = (Scroll)_bg.AddChild(new Scroll());
		_helper.AddScrollSpacing(_scroll);
		_helper.AddHeroBlockToScroll(this);
		foreach (UnitData unit in City.Units.Values)
		{
			if (unit.Count > 0)
			{
				WorldSendUnitItem item = IoCSetup.Resolve<WorldSendUnitItem>(unit, true, _heroBlock != null && _heroBlock.Selected);
				_scroll.AddChild(item, Data);
				item.Slider.CountProperty.OnChange += UpdateCount;
				_items.Add(item);
				_helper.AddUnitSeparator(_scroll);
			}
		}
		Units = _helper.FormatUnitsNumber(Helper.FormatNumberWithSeparator(DataHelper.GetUnitsCount(City.Units.Values)));
		_countBlock = IoCSetup.Resolve<WorldSendAssaultBlock>();
		_bg.AddChild(_countBlock);
		_helper.AddBottomBorder(_bg);
		UpdateCount();
	}

	private void UpdateCount()
	{
		int total = 0;
		foreach (WorldSendUnitItem item in _items)
		{
			total += item.Slider.Count;
		}
		_countBlock.SetCount(total, MaxCount);
	}

	private static void Refuse(string text)
	{
		PanelManager.OpenAlertDialog(Language.Message.Attention, text, null, null);
	}
}
