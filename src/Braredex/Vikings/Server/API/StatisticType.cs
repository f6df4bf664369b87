namespace Braredex.Vikings.Server.API
{
	/// <summary>
	/// A figure of the statistics: five a resource (food, wood, metal, stone, money, in ResourceType's
	/// order) of what others could take from the town, then the counters the server keeps.
	/// </summary>
	public enum StatisticType
	{
		PossibleFoodEatableByWorker,
		PossibleFoodEatableByTroops,
		PossibleFoodStealableByTroops,
		MaxFoodStealableByTroops,
		TechLevelStrengthenStorageRobsFood,
		PossibleWoodEatableByWorker,
		PossibleWoodEatableByTroops,
		PossibleWoodStealableByTroops,
		MaxWoodStealableByTroops,
		TechLevelStrengthenStorageRobsWood,
		PossibleMetalEatableByWorker,
		PossibleMetalEatableByTroops,
		PossibleMetalStealableByTroops,
		MaxMetalStealableByTroops,
		TechLevelStrengthenStorageRobsMetal,
		PossibleStoneEatableByWorker,
		PossibleStoneEatableByTroops,
		PossibleStoneStealableByTroops,
		MaxStoneStealableByTroops,
		TechLevelStrengthenStorageRobsStone,
		PossibleMoneyEatableByWorker,
		PossibleMoneyEatableByTroops,
		PossibleMoneyStealableByTroops,
		MaxMoneyStealableByTroops,
		TechLevelStrengthenStorageRobsMoney,
		SuccessfulAttacks,
		UnsuccessfulAttacks,
		SuccessfulDefenses,
		UnsuccessfulDefenses,
		SentReinforcements,
		ReceivedReinforcements,
		ReinforcementWins,
		ReinforcementDefeats,
		LootedFood,
		LootedWood,
		LootedMetal,
		LootedStone,
		LootedMoney,
		StolenFromMyCity
	}
}
