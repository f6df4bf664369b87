/*
 * Shows one gathered resource in a report. The constructor only stores the resource type and its
 * amount text, and CreateControls later turns them into the bound Name, NotURLImagePath and Value
 * through the virtual InitResourceInfo, which a subclass can replace. Until then the three
 * properties hold their defaults.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A resource of a report: its name, icon (from the atlas where NotURLImage) and how much.</summary>
public class ReportMailResourceGainItem : DynamicControl
{
	/// <summary>
	/// Each Property field backs the public pair below it: the plain property reads and writes
	/// through its Property, which is what the prefab binds to.
	/// </summary>
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateValueProperty = new Property<string>();
	private readonly Property<bool> _privateNotURLImageProperty = new Property<bool>();
	private readonly Property<string> _privateNotURLImagePathProperty = new Property<string>();

	/// <summary>
	/// Kept untouched from the constructor until InitResourceInfo turns them into displayed text.
	/// </summary>
	protected readonly ResourceType _resourceType;
	protected readonly string _value;

	public ReportMailResourceGainItem(ResourceType resourceType, string value)
		: base("ReportMailResourceGainItem")
	{
		_resourceType = resourceType;
		_value = value;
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

	public Property<string> ValueProperty
	{
		get { return _privateValueProperty; }
	}

	public string Value
	{
		get { return ValueProperty.GetValue(); }
		set { ValueProperty.SetValue(value); }
	}

	public Property<bool> NotURLImageProperty
	{
		get { return _privateNotURLImageProperty; }
	}

	public bool NotURLImage
	{
		get { return NotURLImageProperty.GetValue(); }
		set { NotURLImageProperty.SetValue(value); }
	}

	public Property<string> NotURLImagePathProperty
	{
		get { return _privateNotURLImagePathProperty; }
	}

	public string NotURLImagePath
	{
		get { return NotURLImagePathProperty.GetValue(); }
		set { NotURLImagePathProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		InitResourceInfo();
	}

	protected virtual void InitResourceInfo()
	{
		Name = DetailResourcesStatistics.Caption(_resourceType);
		// The icon path is the resource's dictionary name under the "Icons/" prefix, so a resource
		// named N gives "Icons/N".
		NotURLImagePath = "Icons/" + DetailResourcesStatistics.ResourceName(_resourceType);
		// The amount is shown exactly as the caller formatted it, with no separator or sign added
		// here.
		Value = _value;
	}
}
