/*
 * An icon for a single stone in a given class, showing its localized name, the class name wrapped
 * in the class colour, and a count text. Everything is set once in CreateControls from values
 * fixed at construction. The count and class formatting are virtual.
 */
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>A stone's icon: its name, class and, where counted, how many are held.</summary>
public class JewelryInformationIcon : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateClassNameProperty = new Property<string>();
	private readonly Property<string> _privateStoneCountProperty = new Property<string>();

	/// <summary>
	/// Protected, so subclasses can read it; CreateControls here sets the count text regardless of
	/// it.
	/// </summary>
	protected readonly bool _countEnabled;
	protected readonly MaterialClassType _classType;

	private readonly Jewel _jewel;
	/// <summary>
	/// Defaults to 0 when no count is passed, which shows as x followed by 0.
	/// </summary>
	private readonly int _count;

	public JewelryInformationIcon(Jewel jewel, MaterialClassType classType, bool countEnabled, int count = 0)
		: base("JewelryInformationIcon")
	{
		_jewel = jewel;
		_classType = classType;
		_countEnabled = countEnabled;
		_count = count;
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

	public Property<string> StoneCountProperty
	{
		get { return _privateStoneCountProperty; }
	}

	public string StoneCount
	{
		get { return StoneCountProperty.GetValue(); }
		set { StoneCountProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Name = JewelryActions.StoneName(_jewel.Id);
		ClassName = FormatMaterialClassType(_classType);
		UpdateCount(_count);
	}

	protected virtual void UpdateCount(int count)
	{
		StoneCount = "x" + Helper.FormatNumberWithSeparator(count);
	}

	protected virtual string FormatMaterialClassType(MaterialClassType classType)
	{
		// "[-]" closes the colour opened by ClassColor.
		return CraftActions.ClassColor(classType) + CraftActions.ClassName(classType) + "[-]";
	}
}
