using System.Collections.Generic;
using Data;
using EZData;

/// <summary>The stones of the armor its details show: a line for each slot, its stone and what it adds, empty, or not open.</summary>
public class ArmorJewelBlock : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public ArmorJewelBlock()
		: base("ArmorJewelBlock")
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
		ArmorDetailsContent details = FindParent<ArmorDetailsContent>();
		ArmorData armor = details == null ? null : details.Data.ArmorData;
		List<string> lines = new List<string>();
		for (int slot = 0; armor != null && slot < JewelryActions.SlotCount(armor); slot++)
		{
			lines.Add(JewelryActions.SlotText(armor, slot));
		}
		Text = lines.Count == 0 ? Language.Jewellery_Dialog.Empty : string.Join("\n", lines);
	}
}
