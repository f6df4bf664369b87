/*
 * A tile for one kind of stone. It shows the kind's name coloured by the given class, the class
 * name, and the held count. Open passes the kind's Id as "jewelId" to a JewelryItemsPanelContent
 * opened through PanelManager. Subclasses may supply their own prefab and name formatting.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>An element of the stones held: a kind with its best class and the count of all its classes; opening it shows its classes.</summary>
public class JewelryElement : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateClassNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	protected readonly string _name;
	protected readonly MaterialClassType _classType;
	protected readonly int _type;

	public JewelryElement(MaterialClassType classType, int type, string name, int count)
		: this(classType, type, name, count, "JewelryElement")
	{
	}

	protected JewelryElement(MaterialClassType classType, int type, string name, int count, string prefabName)
		: base(prefabName)
	{
		_classType = classType;
		_type = type;
		_name = name;
		// The count is fixed at construction: 1500 becomes "x" followed by 1500 with separators.
		Count = "x" + Helper.FormatNumberWithSeparator(count);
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

	public Property<string> ClassNameProperty
	{
		get { return _privateClassNameProperty; }
	}

	public string ClassName
	{
		get { return ClassNameProperty.GetValue(); }
		set { ClassNameProperty.SetValue(value); }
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

	/// <summary>Opens the panel of the classes held of this kind.</summary>
	public virtual void Open()
	{
		PanelData data = new PanelData();
		data.Set("jewelId", _type);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<JewelryItemsPanelContent>(), data);
	}

	protected override void CreateControls()
	{
		SetNameText();
		// The class name itself is left uncoloured.
		ClassName = CraftActions.ClassName(_classType);
	}

	protected virtual void SetNameText()
	{
		// ClassColor opens the class's colour, and "[-]" closes it after the name.
		Name = CraftActions.ClassColor(_classType) + _name + "[-]";
	}
}
