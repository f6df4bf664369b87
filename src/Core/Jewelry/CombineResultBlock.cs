/*
 * Names the stone a combination produces. It reads the jewel from the panel data given at
 * construction and describes the same kind in the output class. Subclasses reuse the protected
 * Jewel, Output and colour helpers and may pass their own prefab.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>What combining the stone (data "jewel": its kind and the class combined) makes: the stone of the next class.</summary>
public class CombineResultBlock : DynamicControl
{
	private readonly Property<string> _privateOutputMaterialNameProperty = new Property<string>();

	protected IColorsHelper colorsHelper;

	public CombineResultBlock(PanelData data)
		: this(data, "CombineResultBlock")
	{
	}

	protected CombineResultBlock(PanelData data, string prefabName)
		: base(prefabName)
	{
		// Data is assigned here so that Jewel can be read when CreateControls runs.
		Data = data;
		colorsHelper = IoCSetup.Resolve<IColorsHelper>();
	}

	public Property<string> OutputMaterialNameProperty
	{
		get { return _privateOutputMaterialNameProperty; }
	}

	public string OutputMaterialName
	{
		get { return OutputMaterialNameProperty.GetValue(); }
		set { OutputMaterialNameProperty.SetValue(value); }
	}

	/// <summary>The stone combined.</summary>
	protected JewelData Jewel
	{
		get { return Data.Get<JewelData>("jewel"); }
	}

	/// <summary>The class the combination makes.</summary>
	protected MaterialClassType Output
	{
		// When CraftActions.Next gives null, the output stays at the jewel's own class.
		get { return CraftActions.Next(Jewel.ClassType) ?? Jewel.ClassType; }
	}

	protected override void CreateControls()
	{
		SetMaterialName(Jewel.Id, Output);
	}

	protected virtual void SetMaterialName(int type, MaterialClassType output)
	{
		OutputMaterialName = Language.Jewellery_Dialog.ResultStoneCombine + ": " + JewelryActions.Describe(type, output);
	}

	protected string GetColorByMaterialClass(MaterialClassType classType)
	{
		// The Usual class takes its colour from the resolved IColorsHelper; every other class
		// takes it from CraftActions.ClassColor.
		return classType == MaterialClassType.Usual ? GetUsualColor() : CraftActions.ClassColor(classType);
	}

	protected virtual string GetUsualColor()
	{
		return colorsHelper.GetUsualColor();
	}
}
