/*
 * Turns one award present into a title and an amount string, bound through EZData properties for
 * the prefab. Either constructor fills the fields once. Both go through the virtual TitleText and
 * CountValue setters, so a subclass can reshape the text before it reaches Title and Count. The
 * title comes from the language tables by present kind, and the amount starts with "+" or "x".
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>A present of a competition's award: what it is, and how many ("+" for an amount, "x" for a count).</summary>
public class CompetitionAwardsListItemControl : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<bool> _privateAlternateTextColourProperty = new Property<bool>();

	/// <summary>A present told by its value and kind; a resource names its resource.</summary>
	public CompetitionAwardsListItemControl(int presentValue, PresentType presentType, ResourceType resourceType = default(ResourceType), bool increment = true, bool alternateTextColour = false)
		: base("Competitions/CompetitionAwardsListItemControl")
	{
		AlternateTextColour = alternateTextColour;
		// Only a resource gets a caption from its ResourceType here. Items and units given by
		// value alone show no title.
		TitleText = presentType == PresentType.Resource ? DetailResourcesStatistics.Caption(resourceType) : string.Empty;
		// With increment true and presentValue 1500, the count reads "+" and then 1500 with the
		// helper's separator. With increment false it reads "x" and the same digits.
		CountValue = (increment ? "+" : "x") + Helper.FormatNumberWithSeparator(presentValue);
	}

	public CompetitionAwardsListItemControl(PresentData present, bool alternateTextColour = false)
		: base("Competitions/CompetitionAwardsListItemControl")
	{
		AlternateTextColour = alternateTextColour;
		TitleText = PresentTitle(present);
		// Here the sign follows the kind instead of a flag: resources add ("+"), while items and
		// units are counted ("x").
		CountValue = (present.Type == PresentType.Resource ? "+" : "x") + Helper.FormatNumberWithSeparator(present.Value);
	}

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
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

	public Property<bool> AlternateTextColourProperty
	{
		get { return _privateAlternateTextColourProperty; }
	}

	public bool AlternateTextColour
	{
		get { return AlternateTextColourProperty.GetValue(); }
		set { AlternateTextColourProperty.SetValue(value); }
	}

	/// <summary>
	/// Write-only hooks that the constructors go through; the base versions only store the text.
	/// </summary>
	protected virtual string TitleText
	{
		set { Title = value; }
	}

	protected virtual string CountValue
	{
		set { Count = value; }
	}

	private static string PresentTitle(PresentData present)
	{
		switch (present.Type)
		{
			case PresentType.Item:
				return Language.Items.Name[present.Id];
			case PresentType.Unit:
				return Language.Units.Name[present.Id];
			case PresentType.Resource:
				return ResourceCaption(present.Resource);
			default:
				// Kinds other than item, unit and resource get an empty title.
				return string.Empty;
		}
	}

	/// <summary>
	/// Maps the present's resource key to its caption. Any key not listed falls to the gold
	/// caption, and so does null, because a switch on a null string takes the default branch.
	/// </summary>
	private static string ResourceCaption(string resource)
	{
		switch (resource)
		{
			case "wood":
				return Language.Common.Wood;
			case "stone":
				return Language.Common.Stone;
			case "iron":
				return Language.Common.Metal;
			case "food":
				return Language.Common.Food;
			default:
				return Language.Common.Gold;
		}
	}
}
