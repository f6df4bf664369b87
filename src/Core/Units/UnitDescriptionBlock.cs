/*
 * Shows the name, the kind description and the lock state of the unit in data "unitId", and opens
 * its picture full screen on request. All of these values are computed once in CreateControls from
 * the dictionary entry.
 */
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>A unit's picture and description (data "unitId"); locked while it can't be trained.</summary>
public class UnitDescriptionBlock : BaseBlock
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<bool> _privateIsLockProperty = new Property<bool>();

	public UnitDescriptionBlock()
		: base("UnitDescriptionBlock")
	{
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

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	public Property<bool> IsLockProperty
	{
		get { return _privateIsLockProperty; }
	}

	public bool IsLock
	{
		get { return IsLockProperty.GetValue(); }
		set { IsLockProperty.SetValue(value); }
	}

	/// <summary>Opens the unit's picture over the whole screen.</summary>
	public void OpenFullScreenImage()
	{
		// Passes the block's city id and the unit id to the panel manager.
		PanelManager.OpenFullScreenImagePanel(Data.CityId, Data.Get<UnitId>("unitId"));
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Unit unit = CoreBase.Game.Dictionary.Units[Data.Get<UnitId>("unitId")];
		Name = Language.Units.Name[(int)unit.Id];
		// The description is indexed by the unit's type, not its id, so units of one kind share
		// it.
		Description = Language.Units_Dialog.UnitTypes[(int)unit.Type];
		// Same test as the barracks list item: locked while a single warrior has unmet
		// requirements.
		IsLock = DataHelper.GetUpgradeProblems(Data.CityId, unit, 1, 1f).Requirements.Count > 0;
		SetDescriptionImage(unit);
	}

	protected virtual void SetDescriptionImage(Unit unit)
	{
	}
}
