namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>What a boost raises; its value is the index of its name in the boosts' captions.</summary>
	public enum BoostType
	{
		AttackIncrease,
		DefenceIncrease,
		ProductionWood,
		ProductionStone,
		ProductionMetal,
		ProductionFood,
		ProductionSilver,
		UsageResourceFood,
		NonAgression,
		HeroXp
	}
}
