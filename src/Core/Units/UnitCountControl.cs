/*
 * Shows a chosen number of one unit's warriors as a picture, a name, a formatted count and
 * description text. The id and count are fixed at construction, and CreateControls turns them into
 * display strings. IsChosen is a static check that tests a count against the number held.
 */
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>A count of a unit's warriors: the unit's picture and name, the count and what is said of it.</summary>
public class UnitCountControl : DynamicControl
{
	private readonly Property<Texture2D> _privateImageProperty = new Property<Texture2D>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionTextProperty = new Property<string>();

	public UnitCountControl(UnitId unitId, int count, string prefabName)
		: base(prefabName)
	{
		UnitId = unitId;
		UnitCount = count;
	}

	public UnitId UnitId { get; }

	/// <summary>Whether the count chosen is at least one and at most those held; else says so.</summary>
	public static bool IsChosen(int count, int held)
	{
		// The valid range is 1 to held, inclusive.
		if (count > 0 && count <= held)
		{
			return true;
		}
		// A failed check also opens an alert. A count of 0 or below asks for at least one warrior;
		// a count of 5 with 3 held reports an impossible action.
		PanelManager.OpenAlertDialog(Language.Message.Attention, count <= 0 ? Language.Message.YouHaveToChooseAtLeast1Warrior : Language.Message.ImpossibleAction, null, null);
		return false;
	}

	public int UnitCount { get; }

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

	public Property<string> DescriptionTextProperty
	{
		get { return _privateDescriptionTextProperty; }
	}

	public string DescriptionText
	{
		get { return DescriptionTextProperty.GetValue(); }
		set { DescriptionTextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// The dictionary entry is looked up only for the picture; the name and count come from the
		// id and count.
		Unit unit = CoreBase.Game.Dictionary.Units[UnitId];
		Name = Language.Units.Name[(int)UnitId];
		Count = Helper.FormatNumberWithSeparator(UnitCount);
		SetUnitImage(unit);
	}

	/// <summary>
	/// Does nothing here, so Image stays unset unless a subclass overrides it.
	/// </summary>
	protected virtual void SetUnitImage(Unit unit)
	{
	}
}
