/*
 * Error text naming the highest class a slot accepts. The class from data "slotClass" appears in
 * its own colour inside the main text colour.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A stone above its slot's class (data "slotClass"): the highest class the slot takes.</summary>
public class MaxJewelClassErrorBlock : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public MaxJewelClassErrorBlock()
		: base("MaxJewelClassErrorBlock")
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
		MaterialClassType slotClass = Data.Get<MaterialClassType>("slotClass");
		// Two colours are opened, MainTextColor and then ClassColor, so "[-][-]" closes both.
		Text = MainTextColor() + Language.Jewellery_Dialog.MaxStoneClassInlay + ": " + CraftActions.ClassColor(slotClass) + CraftActions.ClassName(slotClass) + "[-][-]";
	}

	protected virtual string MainTextColor()
	{
		return "[ffffff]";
	}
}
