/// <summary>The world map.</summary>
public class WorldView : MapView
{
	public override GUILocationType LocationType
	{
		get { return GUILocationType.World; }
	}
}
