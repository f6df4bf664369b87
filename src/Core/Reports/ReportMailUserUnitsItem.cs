/*
 * Shows one unit kind in a report: its picture, its name, and a count text of how many were lost
 * and how many remain out of how many. The constructor picks the simple or the detailed prefab and
 * settles the totals. CreateControls fills the bound properties, with the icon and both colour
 * openings left to virtual hooks.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>A unit of a report: its picture and name, how many were lost, then how many are left of how many.</summary>
public class ReportMailUserUnitsItem : DynamicControl
{
	private readonly Property<Texture2D> _privateImageProperty = new Property<Texture2D>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	protected readonly UnitData _unit;
	private readonly int _total;
	private readonly int _lost;

	public ReportMailUserUnitsItem(UnitData unit, bool attacker, bool unitViewIsSimple, int unitTotal = -1, int unitLost = -1, bool isMyUnit = false)
		: base(unitViewIsSimple ? "ReportMailUserUnitsItem" : "ReportMailUserUnitsItemDetailed")
	{
		_unit = unit;
		// A negative unitTotal, -1 by default, means the total comes from unit.Count.
		_total = unitTotal < 0 ? unit.Count : unitTotal;
		// A negative unitLost means losses are unit.Count minus unit.Survived, e.g. 50 and 42 give
		// 8.
		_lost = unitLost < 0 ? unit.Count - unit.Survived : unitLost;
	}

	public Property<Texture2D> ImageProperty
	{
		get { return _privateImageProperty; }
	}

	public Texture2D Image
	{
		get { return ImageProperty.GetValue(); }
		set { ImageProperty.SetValue(value); }
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public string Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		SetUnitIcon();
		// The unit's name is indexed by the number of its Id.
		Name = Language.Units.Name[(int)_unit.Id];
		// With a total of 50 and 8 lost, this reads "-8", then "42" over "/50", each number
		// formatted with separators.
		Count = GetFirstColor() + "-" + Helper.FormatNumberWithSeparator(_lost) + "[-] " + GetSecondColor() + Helper.FormatNumberWithSeparator(_total - _lost) + "[-]/" + Helper.FormatNumberWithSeparator(_total);
	}

	protected virtual void SetUnitIcon()
	{
		// Loads the unit skin's picture into ImageProperty through SetImage.
		SetImage(ImageProperty, _unit.Unit.Skin);
	}

	protected virtual string GetFirstColor()
	{
		return string.Empty;
	}

	protected virtual string GetSecondColor()
	{
		return string.Empty;
	}
}
