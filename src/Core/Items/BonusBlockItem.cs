/*
 * Builds a caption and a value line for an item's bonus, colored with markup taken from a resolved
 * IBonusBlockItemHelper, which also decides the row's size.
 */
using EZData;

/// <summary>A row of a bonus block: what an item gives, in the skin's colours.</summary>
public class BonusBlockItem : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateValueProperty = new Property<string>();
	private readonly Property<bool> _privateBottomLineVisibleProperty = new Property<bool>();

	private readonly IBonusBlockItemHelper _helper = IoCSetup.Resolve<IBonusBlockItemHelper>();

	public BonusBlockItem(string caption, long value, string unit = "")
		: base("BonusBlockItem")
	{
		// Both texts are built once here, and nothing updates them later.
		Caption = "[" + _helper.DefaultColor + "]" + caption + "[-]";
		// A positive value takes ImproveColor, while zero or less takes the other color, and
		// PlusSign is prefixed either way. Example: value 15 with unit "%" gives the color tag,
		// PlusSign, "15%" and the closing [-].
		Value = "[" + (value > 0 ? _helper.ImproveColor : _helper.ImproveColorWithoutProgress) + "]" + _helper.PlusSign + Helper.FormatNumberWithSeparator(value) + unit + "[-]";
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

	public Property<bool> BottomLineVisibleProperty
	{
		get { return _privateBottomLineVisibleProperty; }
	}

	public bool BottomLineVisible
	{
		get { return BottomLineVisibleProperty.GetValue(); }
		set { BottomLineVisibleProperty.SetValue(value); }
	}

	public override Point PreferableSize
	{
		get { return _helper.PreferableSize(this, base.PreferableSize); }
	}
}
