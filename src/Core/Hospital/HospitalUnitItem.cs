/*
 * Represents one wounded unit type in the hospital list: its dictionary unit, the count held, and
 * a bound Selected value that HospitalContent reads and watches. SelectAll sets Selected to the
 * whole count, and Dismiss validates the choice, then opens a HospitalKillDialog with the city,
 * unit id and count as panel data.
 */
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>Wounded warriors of a unit: how many, and how many are chosen to heal or dismiss.</summary>
public class HospitalUnitItem : DynamicControl
{
	private readonly Property<Texture2D> _privateImageProperty = new Property<Texture2D>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<int> _privateSelectedProperty = new Property<int>();

	protected readonly Unit _unit;

	public HospitalUnitItem(UnitId unitId, int count, string prefabName = "HospitalUnitItem")
		: base(prefabName)
	{
		// The dictionary unit is fetched once and then serves for the id, the name and the image.
		_unit = CoreBase.Game.Dictionary.Units[unitId];
		UnitCount = count;
	}

	/// <summary>How many warriors there are.</summary>
	public int UnitCount { get; }

	public UnitId UnitId
	{
		get { return _unit.Id; }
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

	public Property<int> SelectedProperty
	{
		get { return _privateSelectedProperty; }
	}

	public int Selected
	{
		get { return SelectedProperty.GetValue(); }
		set { SelectedProperty.SetValue(value); }
	}

	/// <summary>Chooses all of them.</summary>
	public void SelectAll()
	{
		// Setting Selected goes through the bound property, to which HospitalContent attaches its
		// cost update.
		Selected = UnitCount;
	}

	/// <summary>Asks to dismiss the chosen ones, at least one and at most those held.</summary>
	public void Dismiss()
	{
		if (!UnitCountControl.IsChosen(Selected, UnitCount))
		{
			return;
		}
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		data.Set("unitId", _unit.Id);
		// Passes the raw Selected value; IsChosen above has already checked it against UnitCount.
		data.Set("count", Selected);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<HospitalKillDialog>(), data);
	}

	protected override void CreateControls()
	{
		// The unit id is cast to int to index the localized names.
		Name = Language.Units.Name[(int)_unit.Id];
		Count = Helper.FormatNumberWithSeparator(UnitCount);
		SetUnitImage(_unit);
	}

	/// <summary>
	/// Empty here; a derived item sets Image from the unit.
	/// </summary>
	protected virtual void SetUnitImage(Unit unit)
	{
	}
}
