namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>The kind of a world map location: the resource kinds first, up to the black market.</summary>
	public enum LocationType
	{
		Food,
		Metal,
		Silver,
		Stone,
		Wood,
		Gold,
		BlackMarket,
		Capital,
		City,
		Empty,
		Monster,
		Invaders,
		MonsterDen,
		AbandonedMine
	}
}
