/*
 * Shows one resource cost of a level: an icon and a coloured "cost/have" text. Everything is set
 * in the constructor from its arguments, with no data lookups. The amount's colour depends on
 * whether the city has at least the cost.
 */
using EZData;

/// <summary>A resource a level costs: its icon and the amount, in the colour of whether the city has it.</summary>
public class BuildingImproveBlockPriceItemWidget : DynamicControl
{
	private readonly Property<string> _privateIconProperty = new Property<string>();
	private readonly Property<string> _privateValueProperty = new Property<string>();

	public BuildingImproveBlockPriceItemWidget(string resource, long cost, long have)
		: base("BuildingImproveBlockPriceItemWidget")
	{
		Icon = IconName(resource);
		// An equal amount counts as enough. For example, cost 500 with have 500 gets
		// RequiredColor, while have 300 gets NotRequiredColor.
		string color = have >= cost ? Veltelix.BuildingImproveBlockPriceWidgetConst.RequiredColor : Veltelix.BuildingImproveBlockPriceWidgetConst.NotRequiredColor;
		// The result has the form "[c]500[-][c2]/300[-]". The cost is in the fit colour, and the
		// slash and the amount held are in the caption colour.
		Value = "[" + color + "]" + Helper.FormatNumberWithSeparator(cost) + "[-][" + Veltelix.BuildingImproveBlockPriceItemWidgetConst.CaptionTextColor + "]/" + Helper.FormatNumberWithSeparator(have) + "[-]";
	}

	public Property<string> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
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

	private static string IconName(string resource)
	{
		// The match is case-sensitive. Any name other than these four falls to the default icon.
		switch (resource)
		{
			case "food":
				return Veltelix.BuildingImproveBlockPriceWidgetConst.IconFoodName;
			case "wood":
				return Veltelix.BuildingImproveBlockPriceWidgetConst.IconWoodName;
			case "iron":
				return Veltelix.BuildingImproveBlockPriceWidgetConst.IconIronName;
			case "stone":
				return Veltelix.BuildingImproveBlockPriceWidgetConst.IconStoneName;
			default:
				return Veltelix.BuildingImproveBlockPriceWidgetConst.IconSilverName;
		}
	}
}
