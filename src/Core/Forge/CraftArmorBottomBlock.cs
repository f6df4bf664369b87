using DictionaryInfo;
using EZData;

/// <summary>Crafting the armor: its time and the button that starts it with the materials chosen; the improvement of the user's armor of its kind under it.</summary>
public class CraftArmorBottomBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateNeedTimeProperty = new Property<string>();

	protected CraftArmorImproveBlock _improveBlock;

	private readonly Armor _armor;

	public CraftArmorBottomBlock(Armor armor)
		: base("CraftArmorBottomBlock")
	{
		_armor = armor;
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<string> NeedTimeProperty
	{
		get { return _privateNeedTimeProperty; }
	}

	public string NeedTime
	{
		get { return NeedTimeProperty.GetValue(); }
		set { NeedTimeProperty.SetValue(value); }
	}

	/// <summary>Crafts the armor from the materials chosen in its panel.</summary>
	public void Craft()
	{
		CraftArmorPanel panel = FindParent<CraftArmorPanel>();
		CraftActions.Craft(_armor, panel != null ? panel.Selected : CraftActions.AutoSelect(_armor));
	}

	protected override void CreateControls()
	{
		AddUpSpacing();
		Caption = Language.Forge_Dialog.CreateForResources;
		NeedTime = Helper.SecondsToString(_armor.Time);
		AddBottomSpacing();
		_improveBlock = IoCSetup.Resolve<CraftArmorImproveBlock>(_armor);
		AddBottomBlock();
	}

	protected virtual void AddUpSpacing()
	{
	}

	protected virtual void AddBottomSpacing()
	{
	}

	protected virtual void AddBottomBlock()
	{
		AddChild(_improveBlock);
	}
}
