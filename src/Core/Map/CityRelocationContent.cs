/*
 * Takes its data from the nearest ancestor that has some. It then shows the colored relocation
 * text and one line for each condition listed under the "conditions" key, each line spaced and set
 * to the conditions dialog's width.
 */
using System.Collections.Generic;
using EZData;

/// <summary>What moving the city asks, then a line for each condition the city does not meet.</summary>
public class CityRelocationContent : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public CityRelocationContent()
		: base("CityRelocationContent")
	{
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// Walks up the parents while Data is null, taking each parent's Data; it stops at the
		// first non-null one or at the root.
		for (DynamicControl parent = Parent; Data == null && parent != null; parent = parent.Parent)
		{
			Data = parent.Data;
		}
		AddTopBorder();
		Text = "[" + Veltelix.DescriptionTeleportBlockConst.TextColor + "]" + Language.Message.CityRelocateText + "[-]";
		// The list holds condition codes; GetConditionText turns each code into its message.
		foreach (string condition in Data.Get<List<string>>("conditions"))
		{
			AddVerticalSpacing();
			TextMessageBlock line = new TextMessageBlock(GetConditionText(condition));
			line.Width = Veltelix.CityRelocationConditionsDialogConst.Width;
			AddChild(line);
		}
	}

	protected virtual void AddTopBorder()
	{
		AddChild(new TopBorderControl());
	}

	protected virtual void AddVerticalSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	private static string GetConditionText(string condition)
	{
		switch (condition)
		{
			case "NoMarches":
				return Language.Message.CityRelocateConditionNoMarches;
			case "NoGarrisons":
				return Language.Message.CityRelocateConditionNoGarrisons;
			case "NoReinforcesOtherJarls":
				return Language.Message.CityRelocateConditionNoReinforcesOtherJarls;
			default:
				// Any code not named above, NoOnslaughts included, shows the onslaughts message.
				return Language.Message.CityRelocateConditionNoOnslaughts;
		}
	}
}
