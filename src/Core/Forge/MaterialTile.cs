using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A material in a class: its name in the class's colour, the class and the count held; in a material's dialog, selecting it chooses it.</summary>
public class MaterialTile : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateClassNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<bool> _privateEnabledProperty = new Property<bool>();

	protected readonly string _name;

	private readonly MaterialClassType _classType;
	private readonly int _materialId;
	private readonly int _count;

	public MaterialTile(MaterialClassType classType, int materialId, string name, int count)
		: this(classType, materialId, name, count, "MaterialTile")
	{
	}

	protected MaterialTile(MaterialClassType classType, int materialId, string name, int count, string prefabName)
		: base(prefabName)
	{
		_classType = classType;
		_materialId = materialId;
		_name = name;
		_count = count;
		Enabled = true;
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

	public Property<bool> EnabledProperty
	{
		get { return _privateEnabledProperty; }
	}

	/// <summary>Whether the user holds the count a recipe needs.</summary>
	public bool Enabled
	{
		get { return EnabledProperty.GetValue(); }
		set { EnabledProperty.SetValue(value); }
	}

	/// <summary>Chooses the material in this class for the slot of the dialog it stands in.</summary>
	public void Select()
	{
		SelectMaterialDialog dialog = FindParent<SelectMaterialDialog>();
		if (dialog != null)
		{
			dialog.Choose(_materialId, _classType);
		}
	}

	protected override void CreateControls()
	{
		SetName();
		ClassName = CraftActions.ClassName(_classType);
		Count = "x" + Helper.FormatNumberWithSeparator(_count);
	}

	protected virtual void SetName()
	{
		Name = CraftActions.ClassColor(_classType) + _name + "[-]";
	}
}
