using EZData;

/// <summary>A control of the main screen: shown or hidden, filled from the model by Init.</summary>
public class Control : Context
{
	private readonly Property<bool> _privateVisibleProperty = new Property<bool>();

	public Property<bool> VisibleProperty
	{
		get { return _privateVisibleProperty; }
	}

	public bool Visible
	{
		get { return VisibleProperty.GetValue(); }
		set { VisibleProperty.SetValue(value); }
	}

	public virtual void Init()
	{
	}
}
