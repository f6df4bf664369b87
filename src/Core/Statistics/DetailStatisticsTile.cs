/*
 * Holds one statistics row as six bindable properties: background surface, caption, value,
 * building level, mark flag and red flag. The constructor sets all six. Each plain property reads
 * and writes through its Property object, so a change made after construction reaches whatever is
 * bound to it. The tile does no formatting; callers pass finished strings.
 */
using EZData;

/// <summary>A tile of the statistics: caption, value and building level; marked for a heading or a total, red for a loss.</summary>
public class DetailStatisticsTile : DynamicControl
{
	/// <summary>
	/// Each Property object is created once and kept for the tile's life, so bindings to it stay
	/// valid while the plain setters change its value.
	/// </summary>
	private readonly Property<int> _privateSurfaceProperty = new Property<int>();
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateValueProperty = new Property<string>();
	private readonly Property<string> _privateBuildingLevelProperty = new Property<string>();
	private readonly Property<bool> _privateIsMarkProperty = new Property<bool>();
	private readonly Property<bool> _privateIsRedProperty = new Property<bool>();

	/// <summary>A tile on the background of the surface (the tiles of a group alternate 0 and 1).</summary>
	public DetailStatisticsTile(int surface, string caption, string value, string buildingLevel = "", bool isMark = false, bool isRed = false)
		: base("DetailStatisticsTile")
	{
		// Every property is set, defaults included, so a building level left out shows as empty
		// text and both flags start false.
		Surface = surface;
		Caption = caption;
		Value = value;
		BuildingLevel = buildingLevel;
		IsMark = isMark;
		IsRed = isRed;
	}

	public Property<int> SurfaceProperty
	{
		get { return _privateSurfaceProperty; }
	}

	public int Surface
	{
		get { return SurfaceProperty.GetValue(); }
		set { SurfaceProperty.SetValue(value); }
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

	public Property<string> ValueProperty
	{
		get { return _privateValueProperty; }
	}

	public string Value
	{
		get { return ValueProperty.GetValue(); }
		set { ValueProperty.SetValue(value); }
	}

	public Property<string> BuildingLevelProperty
	{
		get { return _privateBuildingLevelProperty; }
	}

	public string BuildingLevel
	{
		get { return BuildingLevelProperty.GetValue(); }
		set { BuildingLevelProperty.SetValue(value); }
	}

	public Property<bool> IsMarkProperty
	{
		get { return _privateIsMarkProperty; }
	}

	public bool IsMark
	{
		get { return IsMarkProperty.GetValue(); }
		set { IsMarkProperty.SetValue(value); }
	}

	public Property<bool> IsRedProperty
	{
		get { return _privateIsRedProperty; }
	}

	public bool IsRed
	{
		get { return IsRedProperty.GetValue(); }
		set { IsRedProperty.SetValue(value); }
	}
}
