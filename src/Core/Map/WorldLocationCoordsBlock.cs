/*
 * Shows a location's X/Y coordinates; Click opens the go-to-position panel with the same city and
 * point.
 */
using EZData;

/// <summary>The coordinates of a location; a tap on them opens going to coordinates from there.</summary>
public class WorldLocationCoordsBlock : WorldLocationBlock
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public WorldLocationCoordsBlock()
		: base("World/LocationCoordsBlock")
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

	public void Click()
	{
		// Only the city and the point are passed on, not the WorldLocation itself.
		PanelData data = new PanelData { CityId = Data.CityId, WorldLocationPoint = Data.WorldLocationPoint };
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<GoToPositionBlock>(), data);
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		SetLocationPosition();
	}

	protected virtual void SetLocationPosition()
	{
		// Asks the helper for its format with false, unlike the city description block, and fills
		// in X and Y only.
		Text = string.Format(IoCSetup.Resolve<IWorldLocationDescriptionBlockHelper>().GetCoordFormat(false), Data.WorldLocationPoint.X, Data.WorldLocationPoint.Y);
	}
}
