/*
 * Switches the main screen between the city and the world map. Init hooks ShowCaption to the
 * ViewSwitcher's Changed event, then sets the caption once, so the caption always names the view a
 * click leads to.
 */
using EZData;

/// <summary>The main screen's button that switches between city and map; its caption names where it leads.</summary>
public class MapButton : Control
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public override void Init()
	{
		Visible = true;
		ViewSwitcher.Instance.Changed += ShowCaption;
		ShowCaption();
	}

	public void Click()
	{
		// Any view other than City, not just World, leads back to the city.
		ViewSwitcher.Instance.Switch(InCity ? GUILocationType.World : GUILocationType.City);
	}

	private bool InCity
	{
		get { return ViewSwitcher.Instance.CurrentViewType == GUILocationType.City; }
	}

	private void ShowCaption()
	{
		Text = InCity ? Language.BottomPanel.Map : Language.BottomPanel.City;
	}
}
