/*
 * Shows one trainable unit in the barracks list, with its name, picture and lock. The count and
 * the lock are refreshed once in CreateControls, then again on every unit change until Clean
 * unsubscribes. Open shows the unit's own panel for the item's city.
 */
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>A unit the barracks train: its picture, name and the warriors the city has; locked while it can't be trained.</summary>
public class BarrackUnitListItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privateImageProperty = new Property<Texture2D>();
	private readonly Property<string> _privateYouHaveCaptionProperty = new Property<string>();
	private readonly Property<string> _privateYouHaveValueProperty = new Property<string>();
	private readonly Property<bool> _privateLockVisibleProperty = new Property<bool>();

	public BarrackUnitListItem(Unit unit)
		: base("BarrackUnitListItem")
	{
		Unit = unit;
	}

	public Unit Unit { get; }

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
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

	public Property<string> YouHaveCaptionProperty
	{
		get { return _privateYouHaveCaptionProperty; }
	}

	public string YouHaveCaption
	{
		get { return YouHaveCaptionProperty.GetValue(); }
		set { YouHaveCaptionProperty.SetValue(value); }
	}

	public Property<string> YouHaveValueProperty
	{
		get { return _privateYouHaveValueProperty; }
	}

	public string YouHaveValue
	{
		get { return YouHaveValueProperty.GetValue(); }
		set { YouHaveValueProperty.SetValue(value); }
	}

	public Property<bool> LockVisibleProperty
	{
		get { return _privateLockVisibleProperty; }
	}

	public bool LockVisible
	{
		get { return LockVisibleProperty.GetValue(); }
		set { LockVisibleProperty.SetValue(value); }
	}

	/// <summary>Opens the unit.</summary>
	public void Open()
	{
		PanelData data = new PanelData { CityId = Data.CityId };
		// The unit panel receives the unit through "unitId" and the city through CityId.
		data.Set("unitId", Unit.Id);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<CommonUnitContent>(), data);
	}

	public override void Clean()
	{
		// Must match the subscription in CreateControls, or the manager would keep calling a
		// cleaned item.
		CoreBase.Game.UnitsManager.UnitsChanged -= UnitsChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Name = Language.Units.Name[(int)Unit.Id];
		SetUnitImage(Unit);
		// Run once before subscribing, so the item is correct before the first change arrives.
		UnitsChanged();
		CoreBase.Game.UnitsManager.UnitsChanged += UnitsChanged;
	}

	/// <summary>
	/// Does nothing in this class, so YouHaveCaption and YouHaveValue stay unset unless a subclass
	/// overrides it.
	/// </summary>
	protected virtual void UpdateUnitsCount()
	{
	}

	protected virtual void UpdateUnitLock()
	{
		// Locked when even a single warrior has unmet requirements. Missing resources alone do not
		// lock it.
		LockVisible = DataHelper.GetUpgradeProblems(Data.CityId, Unit, 1, 1f).Requirements.Count > 0;
	}

	protected virtual void SetUnitImage(Unit unit)
	{
	}

	private void UnitsChanged()
	{
		// The count is updated before the lock on every unit change.
		UpdateUnitsCount();
		UpdateUnitLock();
	}
}
