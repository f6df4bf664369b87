/*
 * Shows one row of three icon strings: a unit kind, the kind it is weak against and the kind it
 * beats. The constructor fills all three through CreateIcon, and leaves the weak and strength
 * icons empty for UnitType.None.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A row of a unit's strengths and weaknesses: its kind, a kind it is weak against and one it beats.</summary>
public class BarrackUnitCharacteristicsItem : DynamicControl
{
	private readonly Property<string> _privateCurrentIconProperty = new Property<string>();
	private readonly Property<string> _privateWeakIconProperty = new Property<string>();
	private readonly Property<string> _privateStrengthIconProperty = new Property<string>();

	public BarrackUnitCharacteristicsItem(UnitType currentId, UnitType weakId = UnitType.None, UnitType strengthId = UnitType.None)
		: base("BarrackUnitCharacteristicsItem")
	{
		CurrentIcon = CreateIcon(currentId);
		// None, the default, gives an empty icon rather than an icon named after None.
		WeakIcon = weakId == UnitType.None ? "" : CreateIcon(weakId);
		StrengthIcon = strengthId == UnitType.None ? "" : CreateIcon(strengthId);
	}

	public Property<string> CurrentIconProperty
	{
		get { return _privateCurrentIconProperty; }
	}

	public string CurrentIcon
	{
		get { return CurrentIconProperty.GetValue(); }
		set { CurrentIconProperty.SetValue(value); }
	}

	public Property<string> WeakIconProperty
	{
		get { return _privateWeakIconProperty; }
	}

	public string WeakIcon
	{
		get { return WeakIconProperty.GetValue(); }
		set { WeakIconProperty.SetValue(value); }
	}

	public Property<string> StrengthIconProperty
	{
		get { return _privateStrengthIconProperty; }
	}

	public string StrengthIcon
	{
		get { return StrengthIconProperty.GetValue(); }
		set { StrengthIconProperty.SetValue(value); }
	}

	/// <summary>The icon of the kind of unit.</summary>
	protected virtual string CreateIcon(UnitType unitType)
	{
		// In this class the icon is the enum member's name, so renaming a UnitType member changes
		// which icon is shown.
		return unitType.ToString();
	}
}
