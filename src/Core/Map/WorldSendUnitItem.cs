using Data;
using EZData;
using UnityEngine;

/// <summary>
/// Warriors of a unit the city holds, to send: its name, picture and count, and the slider choosing
/// how many go; a clickable one shows the unit's picture at a tap.
/// </summary>
public class WorldSendUnitItem : DynamicControl
{
	private readonly Property<Texture2D> _privateImageProperty = new Property<Texture2D>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	private readonly bool _isClickable;

	public WorldSendUnitItem(UnitData unit, bool isClickable = false, bool isHeroSelected = false)
		: base("World/SendUnitItem")
	{
		Unit = unit;
		_isClickable = isClickable;
		Slider = new CountSlider();
	}

	public UnitData Unit { get; }

	public CountSlider Slider { get; }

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

	public void Info()
	{
		if (_isClickable)
		{
			PanelManager.OpenFullScreenImagePanel(Data.CityId, Unit.Id);
		}
	}

	/// <summary>Shows how many the city holds; the slider goes up to them.</summary>
	public virtual void UpdateCount()
	{
		Count = Helper.FormatNumberWithSeparator(Unit.Count);
		Slider.MaxCount = Unit.Count;
		Slider.MaxCountText = Unit.Count.ToString();
	}

	protected override void CreateControls()
	{
		Name = Language.Units.Name[(int)Unit.Id];
		SetUnitImage(CoreBase.Game.Dictionary.Units[Unit.Id]);
		UpdateCount();
	}

	protected virtual void SetUnitImage(DictionaryInfo.Unit unit)
	{
		SetImage(ImageProperty, unit.RoundIcon);
	}
}
