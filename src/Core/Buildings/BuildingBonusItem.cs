/*
 * Shows one bonus that a building gives. The constructor keeps the bonus type. CreateControls
 * takes the caption from LanguageHelper for that type and reads a float from the "value" data
 * entry. It shows the value through Helper's formatter and also hands the raw value to
 * InitTextBonus, which is empty here.
 */
using DictionaryInfo;
using EZData;

/// <summary>A bonus the building gives at its level: its caption and value (data "value").</summary>
public class BuildingBonusItem : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateCurrentBonusValueProperty = new Property<string>();

	protected readonly BuildingBonusType _bonusType;

	public BuildingBonusItem(BuildingBonusType bonusType)
		: base("BuildingBonusItem")
	{
		_bonusType = bonusType;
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

	public Property<string> CurrentBonusValueProperty
	{
		get { return _privateCurrentBonusValueProperty; }
	}

	public string CurrentBonusValue
	{
		get { return CurrentBonusValueProperty.GetValue(); }
		set { CurrentBonusValueProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Caption = LanguageHelper.GetDescriptionByBuildingBonusType(_bonusType);
		// The "value" entry must be present in the data as a float.
		float value = Data.Get<float>("value");
		CurrentBonusValue = Helper.FormatNumberWithSeparator(value, 0, ",", true);
		// The unformatted value is passed on, so an override can format or colour it independently
		// of CurrentBonusValue.
		InitTextBonus(value);
	}

	/// <summary>Lets the skin show the bonus's value its own way.</summary>
	protected virtual void InitTextBonus(float value)
	{
	}
}
