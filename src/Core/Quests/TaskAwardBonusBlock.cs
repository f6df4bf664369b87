/*
 * Turns one PresentData into a name and a count at construction. Items take their localized name
 * by id and show "x" before the amount; every other present is treated as a resource and shows
 * "+". ResourceName maps the resource key to its localized name.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>A present of a task's award: the item's name or the resource, and how many.</summary>
public class TaskAwardBonusBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	public TaskAwardBonusBlock(PresentData data)
		: base("Blocks/Task/TaskAwardBonusBlock")
	{
		Name = data.Type == PresentType.Item ? (string)Language.Items.Name[data.Id] : ResourceName(data.Resource);
		// E.g. an item with Value 3 gives "x3", and wood with Value 500 gives "+500".
		Count = (data.Type == PresentType.Item ? "x" : "+") + Helper.FormatNumberWithSeparator(data.Value);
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

	private static string ResourceName(string resource)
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
			// Any key other than the four above, null included, falls back to the gold name.
			default:
				return Language.Common.Gold;
		}
	}
}
