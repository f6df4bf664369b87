/*
 * Shows one resource or present in a report as a name and a "+" amount. Unlike the other items,
 * both constructors fill Name and Count at once instead of in CreateControls.
 */
using System;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>A resource or a present of a report: its name and how much.</summary>
public class ReportPresentItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	public ReportPresentItem(ResourceType resourceType, int count)
		: base("ReportPresentItem")
	{
		Name = DetailResourcesStatistics.Caption(resourceType);
		Count = "+" + Helper.FormatNumberWithSeparator(count);
	}

	public ReportPresentItem(PresentData presentData, string prefabName = "ReportPresentItem")
		: base(prefabName)
	{
		// For a resource present, every ResourceType is scanned for the one whose ResourceName
		// equals presentData.Resource, and that type's caption is used. First throws
		// InvalidOperationException when none matches. Any other present takes its name from
		// ChestPresentItem.GetPresentName.
		Name = presentData.Type == PresentType.Resource ? DetailResourcesStatistics.Caption(Enum.GetValues(typeof(ResourceType)).Cast<ResourceType>().First(t => DetailResourcesStatistics.ResourceName(t) == presentData.Resource)) : ChestPresentItem.GetPresentName(presentData);
		// The value always gets a "+" sign and separators, e.g. 1500 shows as "+" then 1500
		// formatted.
		Count = "+" + Helper.FormatNumberWithSeparator(presentData.Value);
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
}
