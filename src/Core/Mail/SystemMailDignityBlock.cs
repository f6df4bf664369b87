/*
 * Holds one dignity string for a system mail, set in the constructor. The class has no
 * CreateControls of its own, so the value is in place from construction, and the prefab is the
 * caller's.
 */
using EZData;

/// <summary>The dignity a system mail grants.</summary>
public class SystemMailDignityBlock : DynamicControl
{
	private readonly Property<string> _privateDignityProperty = new Property<string>();

	public SystemMailDignityBlock(string prefabName, string dignity)
		: base(prefabName)
	{
		Dignity = dignity;
	}

	public Property<string> DignityProperty
	{
		get { return _privateDignityProperty; }
	}

	public string Dignity
	{
		get { return DignityProperty.GetValue(); }
		set { DignityProperty.SetValue(value); }
	}
}
