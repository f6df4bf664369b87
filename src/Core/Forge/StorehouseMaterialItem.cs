/*
 * Shows one stored material in one class, from values given at construction: the name from the
 * dictionary's Material, the class's name, and the count with separators. SetBackgroundClass
 * chooses the ribbon style; subclasses may override it and can use the protected class type.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>A material the storehouse keeps in a class: its name, class and count, on its class's ribbon.</summary>
public class StorehouseMaterialItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateClassNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<string> _privateBackgroundClassProperty = new Property<string>();

	protected readonly MaterialClassType _classType;

	private readonly Material _material;
	/// <summary>
	/// The count shown comes from this argument, not from the material data passed alongside.
	/// </summary>
	private readonly int _count;

	public StorehouseMaterialItem(Material material, MaterialData materialData, int count, MaterialClassType classType)
		: base("StorehouseMaterialItem")
	{
		_material = material;
		_count = count;
		_classType = classType;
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

	public Property<string> BackgroundClassProperty
	{
		get { return _privateBackgroundClassProperty; }
	}

	/// <summary>The style of the ribbon its class shows on.</summary>
	public string BackgroundClass
	{
		get { return BackgroundClassProperty.GetValue(); }
		set { BackgroundClassProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Name = _material.Name;
		ClassName = CraftActions.ClassName(_classType);
		// Set once at creation, so a change of stock needs a new item.
		Count = Helper.FormatNumberWithSeparator(_count);
		SetBackgroundClass();
	}

	protected virtual void SetBackgroundClass()
	{
		// The same style for every class here; subclasses can pick one per class.
		BackgroundClass = "ribbon_title";
	}
}
