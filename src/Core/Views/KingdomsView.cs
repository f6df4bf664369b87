/// <summary>The map of the kingdoms.</summary>
public class KingdomsView : MapView
{
	public override GUILocationType LocationType
	{
		get { return GUILocationType.Kingdoms; }
	}
}
