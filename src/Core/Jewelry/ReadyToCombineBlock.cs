/*
 * Shows a combination ready to run: how many stones of the jewel's class go in and which stone
 * comes out in the output class. It reuses CombineResultBlock's data, Output and colours but
 * replaces its CreateControls.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A combination ready (data "jewel"): the stones it takes and the stone it makes.</summary>
public class ReadyToCombineBlock : CombineResultBlock
{
	private readonly Property<string> _privateInputMaterialNameProperty = new Property<string>();

	public ReadyToCombineBlock(PanelData data)
		: base(data, "ReadyToCombineBlock")
	{
	}

	public Property<string> InputMaterialNameProperty
	{
		get { return _privateInputMaterialNameProperty; }
	}

	public string InputMaterialName
	{
		get { return InputMaterialNameProperty.GetValue(); }
		set { InputMaterialNameProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		SetMaterialsName(Jewel.Id, Jewel.ClassType, Output);
	}

	protected virtual string GetTextBetweenNameAndQuality()
	{
		return " ";
	}

	protected virtual void SetMaterialsName(int type, MaterialClassType input, MaterialClassType output)
	{
		// Both texts read as colour, stone name, separator, class name in parentheses, then "[-]".
		// The input text is prefixed by JewelryActions.CombineCount and " x ".
		InputMaterialName = JewelryActions.CombineCount + " x " + GetColorByMaterialClass(input) + JewelryActions.StoneName(type) + GetTextBetweenNameAndQuality() + "(" + CraftActions.ClassName(input) + ")[-]";
		OutputMaterialName = GetColorByMaterialClass(output) + JewelryActions.StoneName(type) + GetTextBetweenNameAndQuality() + "(" + CraftActions.ClassName(output) + ")[-]";
	}
}
