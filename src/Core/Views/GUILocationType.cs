/// <summary>The views of the game: the world map, the kingdoms map, the city.</summary>
public enum GUILocationType
{
	World,
	Kingdoms,
	City
}
