using Zigfrid.EasyDynamicPanels;

/// <summary>The data a panel is opened with.</summary>
public class PanelData : ControlData
{
	/// <summary>The city the panel is about.</summary>
	public long CityId { get; set; }

	/// <summary>The entry of a queue the panel is about.</summary>
	public long QueueKey { get; set; }

	/// <summary>The world map's location the panel is about.</summary>
	public Data.WorldLocationData WorldLocation { get; set; }

	/// <summary>The place of the map the panel is about.</summary>
	public Point WorldLocationPoint { get; set; }

	/// <summary>The armor the panel is about.</summary>
	public Data.ArmorData ArmorData { get; set; }
}
