using EZData;

/// <summary>The popup of a hero's new level; while it shows wide, the 3D models under it hide.</summary>
public class NewHeroLevelPanel : Control
{
	private readonly Property<bool> _privateWideVisibleProperty = new Property<bool>();

	public Property<bool> WideVisibleProperty
	{
		get { return _privateWideVisibleProperty; }
	}

	public bool WideVisible
	{
		get { return WideVisibleProperty.GetValue(); }
		set { WideVisibleProperty.SetValue(value); }
	}
}
