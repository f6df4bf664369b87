namespace Braredex.Vikings.Server.API
{
	/// <summary>What a march goes for: an attack, a march to a location, a reinforcement of an ally, or the way home.</summary>
	public enum MarchType
	{
		Attack,
		March,
		Reinforcement,
		Return
	}
}
