using System;
using EZData;

/// <summary>An entry of the town statistics: its caption and figure; opening it opens its detail.</summary>
public class TownStatisticsItem : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateValueProperty = new Property<string>();

	private readonly Func<DetailStatistics> _detail;
	private readonly PanelData _data;

	/// <summary>An entry whose detail the function makes, opened with the data.</summary>
	public TownStatisticsItem(string caption, string value, Func<DetailStatistics> detail, PanelData data)
		: base("TownStatisticsItem")
	{
		Caption = caption;
		Value = value;
		_detail = detail;
		_data = data;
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

	public Property<string> ValueProperty
	{
		get { return _privateValueProperty; }
	}

	public string Value
	{
		get { return ValueProperty.GetValue(); }
		set { ValueProperty.SetValue(value); }
	}

	public void Open()
	{
		PanelManager.Instance.OpenPanel(_detail(), _data);
	}
}
