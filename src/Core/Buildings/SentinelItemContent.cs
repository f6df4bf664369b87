/*
 * Builds one incoming march's row from the watchtower's level, which is fixed at construction.
 * Player, type and warriors are set once into bound properties. The arrival countdown alone is
 * recomputed every frame from the march's arrival time. Fields below a threshold level show the
 * unknown text instead of data.
 */
using System.Collections.Generic;
using Data;
using EZData;

/// <summary>
/// A march coming, as a watchtower of the level sees it: the player and arrival always, the march's
/// type from level 2, its warriors from level 4.
/// </summary>
public class SentinelItemContent : DynamicControl
{
	private readonly Property<string> _privatePlayerProperty = new Property<string>();
	private readonly Property<string> _privateArrivalProperty = new Property<string>();
	private readonly Property<string> _privateMarchTypeProperty = new Property<string>();
	private readonly Property<string> _privateUnitsProperty = new Property<string>();

	/// <summary>
	/// Thresholds are inclusive. At level 3 the type shows but the warriors stay unknown. At level
	/// 4 or above both show.
	/// </summary>
	public const int TypeLevel = 2;
	public const int UnitsLevel = 4;

	private readonly IncomingMarchData _march;

	/// <summary>
	/// Arrival is not set here. It stays empty until CreateControls installs the per-frame update.
	/// </summary>
	public SentinelItemContent(IncomingMarchData march, int level)
		: base("SentinelItemContent")
	{
		Width = SentinelItemContentConst.ControlWidth;
		Height = SentinelItemContentConst.ControlHeight;
		_march = march;
		Player = march.Player;
		MarchType = level >= TypeLevel ? march.Type : Language.Message.Unknown;
		List<string> units = new List<string>();
		// The list is built at every level but shown only at UnitsLevel and above. Each entry
		// reads as the unit's name, " x" and the formatted count, e.g. two kinds of warrior give
		// two such entries joined by ", ".
		foreach (KeyValuePair<int, int> unit in march.Units)
		{
			units.Add(Language.Units.Name[unit.Key] + " x" + Helper.FormatNumberWithSeparator(unit.Value));
		}
		Units = level >= UnitsLevel ? string.Join(", ", units) : Language.Message.Unknown;
	}

	public Property<string> PlayerProperty
	{
		get { return _privatePlayerProperty; }
	}

	public string Player
	{
		get { return PlayerProperty.GetValue(); }
		set { PlayerProperty.SetValue(value); }
	}

	public Property<string> ArrivalProperty
	{
		get { return _privateArrivalProperty; }
	}

	public string Arrival
	{
		get { return ArrivalProperty.GetValue(); }
		set { ArrivalProperty.SetValue(value); }
	}

	public Property<string> MarchTypeProperty
	{
		get { return _privateMarchTypeProperty; }
	}

	public string MarchType
	{
		get { return MarchTypeProperty.GetValue(); }
		set { MarchTypeProperty.SetValue(value); }
	}

	public Property<string> UnitsProperty
	{
		get { return _privateUnitsProperty; }
	}

	public string Units
	{
		get { return UnitsProperty.GetValue(); }
		set { UnitsProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// Subtracting Time.time means the march's Arrival is on Unity's clock. Arrival 130 at time
		// 100 passes 30 seconds to SecondsToString. Once the time passes Arrival, the difference
		// it gets is negative.
		UpdateEachFrame(() => Arrival = Helper.SecondsToString(_march.Arrival - UnityEngine.Time.time));
	}
}
