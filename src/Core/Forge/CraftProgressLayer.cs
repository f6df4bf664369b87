/*
 * Covers its parent at the parent's size and shows a running craft. The armor's name is set once;
 * the time left is recomputed every frame.
 */
using Data;
using EZData;

/// <summary>The craft running, over what it stands on: the armor it makes and the time left.</summary>
public class CraftProgressLayer : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateTimeLeftProperty = new Property<string>();

	private readonly CraftData _craftData;

	public CraftProgressLayer(CraftData craftData, Point parentSize)
		: base("CraftProgressLayer")
	{
		_craftData = craftData;
		// Takes the parent's size as given, so it must be passed in before the layer is created.
		Width = parentSize.X;
		Height = parentSize.Y;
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

	public Property<string> TimeLeftProperty
	{
		get { return _privateTimeLeftProperty; }
	}

	public string TimeLeft
	{
		get { return TimeLeftProperty.GetValue(); }
		set { TimeLeftProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Name = Language.Items.Name[_craftData.ArmorId];
		// EndTime is read against Unity's Time.time, in seconds: an end of 130 at a time of 100
		// shows 30 seconds left.
		UpdateEachFrame(() => TimeLeft = Helper.SecondsToString(_craftData.EndTime - UnityEngine.Time.time));
	}
}
