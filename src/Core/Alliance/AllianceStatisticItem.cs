/*
 * Shows one labelled alliance statistic. The constructor does all the work: it picks the caption
 * for the statistic type through Caption and formats the number once. A rate is shown with two
 * fixed decimals, and any other value goes through Helper.FormatNumberWithSeparator. Nothing
 * updates the values afterwards.
 */
using System.Globalization;
using Braredex.Vikings.Server.API;
using EZData;

/// <summary>A figure of an alliance's statistics: its caption and value, a ratio with two decimals.</summary>
public class AllianceStatisticItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateValueProperty = new Property<string>();

	public AllianceStatisticItem(AllianceStatisticsType type, double value, bool isRate, bool withBack = false)
		: base("AllianceStatisticItem")
	{
		Name = Caption(type);
		// InvariantCulture keeps a dot as the decimal mark whatever the device locale. For
		// example, 1.5 with isRate becomes "1.50", and 0.666 becomes "0.67".
		Value = isRate ? value.ToString("0.00", CultureInfo.InvariantCulture) : Helper.FormatNumberWithSeparator(value);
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

	public Property<string> ValueProperty
	{
		get { return _privateValueProperty; }
	}

	public string Value
	{
		get { return ValueProperty.GetValue(); }
		set { ValueProperty.SetValue(value); }
	}

	/// <summary>Makes the item's background span the count of items below it too.</summary>
	public virtual void BackgroundHeightIncrease(int count)
	{
	}

	private static string Caption(AllianceStatisticsType type)
	{
		XAlliance_PlayerIn_Statistics_Screen captions = Language.Alliance_PlayerIn_Statistics_Screen;
		switch (type)
		{
			case AllianceStatisticsType.DestroyedForces:
				return captions.DestroyedForces;
			case AllianceStatisticsType.LostForces:
				return captions.LostForces;
			case AllianceStatisticsType.RatioKillsDeaths:
				return captions.RatioKillsDeaths;
			case AllianceStatisticsType.DestroyedTraps:
				return captions.DestroyedTraps;
			case AllianceStatisticsType.DestroyedCities:
				return captions.DestroyedCities;
			case AllianceStatisticsType.Wins:
				return captions.Wins;
			case AllianceStatisticsType.Defeats:
				return captions.Defeats;
			// RatioWinsDefeats and any type not listed above land here, so a new enum value shows
			// the wins-to-defeats caption until it gets its own case.
			default:
				return captions.RatioWinsDefeats;
		}
	}
}
