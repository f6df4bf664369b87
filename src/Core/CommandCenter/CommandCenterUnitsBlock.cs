/*
 * Shows a caption plus count over one ArmyUnit per unit in Units, or a no-forces text when Units
 * is empty. Callers fill Units after construction. The caption and rows are built from it only
 * when UpdateUnits runs, so later additions show only after another UpdateUnits.
 */
using System.Collections.Generic;
using EZData;

/// <summary>Warriors at a place, by unit, under a caption with their count.</summary>
public class CommandCenterUnitsBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	private readonly string _caption;
	private readonly bool _showDetails;
	private readonly bool _isMyUnit;
	private readonly bool _isDismissal;

	/// <summary>
	/// The three flags are passed unchanged to every ArmyUnit row.
	/// </summary>
	public CommandCenterUnitsBlock(string caption, bool showDetails = false, bool isMyUnit = false, bool isDismissal = false)
		: base("CommandCenterUnitsBlock")
	{
		_caption = caption;
		_showDetails = showDetails;
		_isMyUnit = isMyUnit;
		_isDismissal = isDismissal;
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

	/// <summary>The warriors of the place, by unit.</summary>
	public List<Data.UnitData> Units { get; } = new List<Data.UnitData>();

	/// <summary>How many warriors there are, as shown.</summary>
	public string UnitCountString
	{
		// Recomputed on each read from the current Units.
		get { return Helper.FormatNumberWithSeparator(DataHelper.GetUnitsCount(Units)); }
	}

	protected override void CreateControls()
	{
		UpdateUnits();
	}

	protected virtual void UpdateUnits()
	{
		Caption = _caption + " " + UnitCountString;
		// Clearing first stops a repeated call from duplicating rows.
		CleanChilds();
		foreach (Data.UnitData unit in Units)
		{
			// Only the unit and count are copied into the row's own UnitData type. Rows use the
			// default counter.
			AddChild(IoCSetup.Resolve<ArmyUnit>(new ArmyBaseBlock.UnitData { Unit = unit.Unit, Count = unit.Count }, ArmyUnit.UnitCounterType.Default, _showDetails, _isMyUnit, _isDismissal));
		}
		if (Units.Count == 0)
		{
			AddChild(new TextMessageBlock(Language.CommandCenter_Dialog.NoForces));
		}
	}
}
