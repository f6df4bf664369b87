/*
 * Shows a fixed line telling the user that his forces are in this location.
 */
using EZData;

/// <summary>The user's forces standing in a location he holds.</summary>
public class WorldLocationMarchBlock : WorldLocationBlock
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public WorldLocationMarchBlock()
		: base("World/LocationMarchBlock")
	{
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		// The text never depends on the location data.
		Text = Language.Locations_Dialog.YourForcesAreInLocation;
	}
}
