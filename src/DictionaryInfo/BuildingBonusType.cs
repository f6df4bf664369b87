/*
 * Lists the kinds of bonus a building can grant, from unit training and marches to research,
 * crafting and per-resource storage capacity. No values are assigned, so each member's number is
 * its position counted from zero. Inserting or reordering members changes the numbers of every
 * member after it.
 */
namespace DictionaryInfo
{
	/// <summary>A bonus that a building gives.</summary>
	public enum BuildingBonusType
	{
		UnitsTrainingSpeedUp,
		NumberOfUnitsInTraining,
		UnitsInMarch,
		MarchesNumber,
		HospitalCapacity,
		MaxNumberOfReinforcements,
		DefenceCityBonus,
		IncreasedRadarRange,
		MaxSizeOfResourcesHelp,
		MarchSpeedup,
		DecreaseOfMarketFee,
		CraftSpeed,
		ResearchSpeed,
		HeroXpGainBonus,
		JewelryMaxQuality,
		JewelryGemFusingSpeed,
		GiveMoreInfoAboutAttack,
		ResourceProduction,
		ResourceCapacity,
		FoodStorageCapacity,
		WoodStorageCapacity,
		MetalStorageCapacity,
		StoneStorageCapacity,
		SilverStorageCapacity
	}
}
