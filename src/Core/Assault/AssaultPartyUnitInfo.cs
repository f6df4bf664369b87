/*
 * Shows one member of an assault's party, either a hero or a unit of warriors, as chosen by the
 * PanelType given at construction. Only the data matching that type is read. A hero row uses
 * HeroData for the name and level. A warrior row uses UnitData for the localized unit name and the
 * survivor count.
 */
using Data;
using EZData;

/// <summary>A member of an assault's party: its hero and level, or the warriors of a unit and how many.</summary>
public class AssaultPartyUnitInfo : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	/// <summary>
	/// Null for a hero row, as AssaultPartyListItem creates it; read only when the type is Warrior.
	/// </summary>
	protected readonly UnitData _unitData;
	private readonly PanelType _type;
	/// <summary>
	/// Null for a warrior row; read only when the type is Hero.
	/// </summary>
	private readonly HeroData _heroData;

	public AssaultPartyUnitInfo(UnitData unitData, PanelType type, HeroData heroData, string prefabName)
		: base(prefabName)
	{
		_unitData = unitData;
		_type = type;
		_heroData = heroData;
	}

	/// <summary>Whom the member is.</summary>
	public enum PanelType
	{
		Warrior,
		Hero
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
		if (_type == PanelType.Hero)
		{
			Name = _heroData.Name;
			Count = Language.OnslaughtMoreDetailed_Dialog.LevelOfHero + " " + _heroData.Level;
		}
		else
		{
			// The unit's id, cast to int, indexes the localized unit names.
			Name = Language.Units.Name[(int)_unitData.Id];
			Count = FormatTroopsCount();
		}
	}

	protected virtual string FormatTroopsCount()
	{
		// Shows how many of the unit survived, formatted with separators; virtual so that another
		// layout can change the count text.
		return Helper.FormatNumberWithSeparator(_unitData.Survived);
	}
}
