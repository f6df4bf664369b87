/*
 * Builds one coloured line that names what blocks a level. The PanelData passed in may hold a
 * "requirement", a "materialClass", both or neither. The requirement text comes first, then the
 * class name in its own colour. The whole line is wrapped in MainTextColor.
 */
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>
/// What a level lacks (data "requirement": the building it needs; "materialClass": the class it
/// reaches), in the block's colour.
/// </summary>
public class LevelErrorBlock : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public LevelErrorBlock(PanelData data)
		: base("LevelErrorBlock")
	{
		Data = data;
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
		Requirement requirement = Data.Get<Requirement>("requirement");
		// With no requirement the text starts empty. With only a class, the line is just the
		// coloured class name, and with neither the line is empty.
		string text = requirement == null ? "" : Language.BuildingInfo.RequirementImprove + ": " + RequirementItemContent.Describe(requirement);
		MaterialClassType? materialClass = Data.Get<MaterialClassType?>("materialClass");
		if (materialClass != null)
		{
			// The class name is looked up by the enum's int value. Its colour tag is closed here,
			// before the outer tag is closed.
			text += GetColorByMaterialClass(materialClass.Value) + Language.Jewellery_Dialog.StoneClassType[(int)materialClass.Value] + "[-]";
		}
		Text = MainTextColor() + text + "[-]";
	}

	protected virtual string MainTextColor()
	{
		return "[ffffff]";
	}

	protected virtual string GetColorByMaterialClass(MaterialClassType classType)
	{
		// The default ignores the class and always returns the white colour from IColorsHelper.
		return IoCSetup.Resolve<IColorsHelper>().GetWhiteColor();
	}
}
