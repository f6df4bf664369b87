namespace Braredex.Vikings.Server.API
{
	/// <summary>A part of another's march that the watchtower shows from a level on.</summary>
	public enum MarchDataType
	{
		AttackingArmyHero
	}
}
