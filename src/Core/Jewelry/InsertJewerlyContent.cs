using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A stone held, offered for an armor's slot: opening it inlays it; one above the slot's class is marked and shows the class the slot takes.</summary>
public class InsertJewerlyContent : JewelryElement
{
	private readonly Property<bool> _privateEnabledProperty = new Property<bool>();

	public InsertJewerlyContent(MaterialClassType classType, int type, string name, int count, bool isEnabled)
		: base(classType, type, name, count, "InsertJewerlyContent")
	{
		Enabled = isEnabled;
	}

	public Property<bool> EnabledProperty
	{
		get { return _privateEnabledProperty; }
	}

	/// <summary>Whether the slot takes the stone's class.</summary>
	public bool Enabled
	{
		get { return EnabledProperty.GetValue(); }
		set { EnabledProperty.SetValue(value); }
	}

	public override void Open()
	{
		InsertJewelPanelContent content = FindParent<InsertJewelPanelContent>();
		JewelryActions.Inlay(content.Data.ArmorData, content.Data.Get<int>("slot"), _type, _classType);
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		if (!Enabled)
		{
			EnableRedHighlight();
		}
	}

	protected virtual void EnableRedHighlight()
	{
		Name = "[ff0000]" + _name + "[-]";
	}
}
