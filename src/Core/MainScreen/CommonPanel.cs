using EZData;

/// <summary>The main screen's common layer: the cover that fades in and out while the view changes.</summary>
public class CommonPanel : Control
{
	private readonly Property<int> _privateChangeScreenStateProperty = new Property<int>();

	public Property<int> ChangeScreenStateProperty
	{
		get { return _privateChangeScreenStateProperty; }
	}

	/// <summary>0: no cover; 1: the cover fades in; 2: it fades out.</summary>
	public int ChangeScreenState
	{
		get { return ChangeScreenStateProperty.GetValue(); }
		set { ChangeScreenStateProperty.SetValue(value); }
	}

	public override void Init()
	{
		Visible = true;
	}
}
