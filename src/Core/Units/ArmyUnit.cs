/*
 * Shows one entry of an army as a bindable picture, name and count, built from the unit data given
 * to the constructor. The data is kept and read only in CreateControls, which fills name and count
 * and then calls SetUnitImage for the picture.
 */
using EZData;
using UnityEngine;

/// <summary>A unit of an army: its picture, name and count.</summary>
public class ArmyUnit : DynamicControl
{
	private readonly Property<Texture2D> _privateTextureProperty = new Property<Texture2D>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	private readonly ArmyBaseBlock.UnitData _unit;

	public ArmyUnit(ArmyBaseBlock.UnitData unit, UnitCounterType counterType = UnitCounterType.Default, bool showDetails = false, bool isMyUnit = false, bool isDismissal = false)
		: base("ArmyUnit")
	{
		_unit = unit;
	}

	/// <summary>How the count is shown.</summary>
	public enum UnitCounterType
	{
		Default
	}

	public Property<Texture2D> TextureProperty
	{
		get { return _privateTextureProperty; }
	}

	public Texture2D Texture
	{
		get { return TextureProperty.GetValue(); }
		set { TextureProperty.SetValue(value); }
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
		// The name comes from the localised name table, indexed by the unit's id cast to int.
		Name = Language.Units.Name[(int)_unit.Unit.Id];
		Count = Helper.FormatNumberWithSeparator(_unit.Count);
		SetUnitImage(_unit.Unit);
	}

	/// <summary>
	/// Does nothing in this class, so Texture stays unset unless a subclass overrides it.
	/// </summary>
	protected virtual void SetUnitImage(DictionaryInfo.Unit unit)
	{
	}
}
