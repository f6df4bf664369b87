using System.Collections.Generic;

/// <summary>The size a control takes: a constant for each side, 0 where its content decides.</summary>
public class PreferableSizeController
{
	private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();

	public SizeValue Width { get; } = new SizeValue();

	public SizeValue Height { get; } = new SizeValue();

	/// <summary>The control's size: each side's constant, or the control's own where the constant is 0.</summary>
	public Point GetSize(DynamicControl control)
	{
		return new Point(Width.Const != 0 ? Width.Const : control.Width, Height.Const != 0 ? Height.Const : control.Height);
	}

	/// <summary>Sets a parameter of the control its size depends on.</summary>
	public void SetParameter(string name, object value)
	{
		_parameters[name] = value;
	}

	/// <summary>Whether the parameter is set to the value.</summary>
	public bool Is(string name, object value)
	{
		object set;
		return _parameters.TryGetValue(name, out set) && Equals(set, value);
	}

	/// <summary>A side of the size.</summary>
	public class SizeValue
	{
		public int Const { get; set; }
	}
}
