namespace DictionaryInfo
{
	/// <summary>A type of building; its value is the building's id in the dictionary.</summary>
	public enum BuildingType
	{
		Storage,
		Food,
		Metal,
		Stone,
		Wood,
		Manor,
		Academy,
		Wall,
		Forge,
		PalaceWarrior,
		Jewelry,
		Watchtower,
		Market,
		Barracks,
		Hospital,
		Embassy,
		CommandCenter
	}
}
