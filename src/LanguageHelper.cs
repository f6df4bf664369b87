/*
 * Turns game enums into display text by reading fixed positions in the localized lists held by the
 * Language tables. The methods share no state and each one is a standalone lookup. The ranking
 * methods index directly with the enum's integer value, while the rest switch on the enum and pick
 * a table and index per case. Unmapped values mostly give an empty string, but competition rules
 * fall back to the enum name and building bonuses to the name wrapped in '@'. GetHeroSkillSuffix
 * supplies a separate unit string for hero skill values.
 */
using System;
using Assets.Core.Scripts.Helpers.ReportBonuses;
using Assets.Core.Scripts.Models.Filters;
using Veltelix;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

public class LanguageHelper
{
	/// <summary>
	/// Uses the enum's integer value as the list position and reads that entry's Value. Nothing
	/// checks the range here, so the RatingType list must have an entry for every enum value passed
	/// in.
	/// </summary>
	public static string GetRatingType(RatingType type)
	{
		return Language.Ranking_Dialog.RatingType[(int)type].Value;
	}

	/// <summary>
	/// Mirrors GetRatingType but reads from the RatingType_Zero list, with the same index taken
	/// from the enum's integer value.
	/// </summary>
	public static string GetNoRatingType(RatingType type)
	{
		return Language.Ranking_Dialog.RatingType_Zero[(int)type].Value;
	}

	/// <summary>
	/// Reads from the Periods list, using the period's integer value as the position.
	/// </summary>
	public static string GetRatingPeriod(RatingPeriodType period)
	{
		return Language.Ranking_Dialog.Periods[(int)period].Value;
	}

	/// <summary>
	/// This is the only enum-indexed lookup here that checks the list length first.
	/// </summary>
	public static string GetCompetitionRuleType(CompetitionRuleType ruleType)
	{
		// If the list has 5 entries, a rule type with value 5 or higher fails this check and
		// returns its enum name instead of an out-of-range read.
		if (Language.DailyCompetitions_Dialog.TasksForCompetition.Count <= (int)ruleType)
		{
			return ruleType.ToString();
		}
		return Language.DailyCompetitions_Dialog.TasksForCompetition[(int)ruleType];
	}

	/// <summary>
	/// Maps each hero skill to an entry in one of three lists: economic, military or invaders. No
	/// case here reads position 0 of any list, and the positions do not follow the enum's order.
	/// </summary>
	public static string GetHeroBonusTranslation(HeroSkillsType bonus)
	{
		switch (bonus)
		{
		// The economic skills use positions 1 to 14 of HeroEconomicBonusList in the order they
		// appear below.
		case HeroSkillsType.StoneGainBonus:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[1];
		case HeroSkillsType.IronGainBonus:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[2];
		case HeroSkillsType.FoodGainBonus:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[3];
		case HeroSkillsType.GoldGainBonus:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[4];
		case HeroSkillsType.WoodGainBonus:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[5];
		case HeroSkillsType.CoalGainBonus:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[6];
		case HeroSkillsType.ResearchSpeedSkill:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[7];
		case HeroSkillsType.BuildingSpeedSkill:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[8];
		case HeroSkillsType.CraftSpeedSkill:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[9];
		case HeroSkillsType.JewelryUpgradeSpeedSkill:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[10];
		case HeroSkillsType.ResourcesLimitUpgrade:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[11];
		case HeroSkillsType.MarketSpeedupSkill:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[12];
		case HeroSkillsType.DiscountInTavern:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[13];
		case HeroSkillsType.HeroesXPBonus:
			return Language.ReportsMoreDetailed_Dialogs.HeroEconomicBonusList[14];
		// The military skills up to IncreaseMeleeHealth use HeroMilitaryBonusList positions 1 to
		// 11 in order.
		case HeroSkillsType.MarchSpeed:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[1];
		case HeroSkillsType.MarchLoad:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[2];
		case HeroSkillsType.IncreaseMeleeDamage:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[3];
		case HeroSkillsType.IncreaseRangeDamage:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[4];
		case HeroSkillsType.IncreaseDamage:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[5];
		case HeroSkillsType.IncreaseAllDamage:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[6];
		case HeroSkillsType.IncreaseCavalryDamage:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[7];
		case HeroSkillsType.IncreaseKillerDamage:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[8];
		case HeroSkillsType.IncreaseSiegeDamage:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[9];
		case HeroSkillsType.IncreaseSpyDamage:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[10];
		case HeroSkillsType.IncreaseMeleeHealth:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[11];
		// From here the defence and health skills jump to positions 19 to 31. For example, melee
		// defence reads 23 while cavalry defence reads 19, so each case must be checked on its own
		// when the list changes.
		case HeroSkillsType.IncreaseMeleDefence:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[23];
		case HeroSkillsType.IncreaseAllDefence:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[27];
		case HeroSkillsType.IncreaseCavalryDefence:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[19];
		case HeroSkillsType.IncreaseKillerDefence:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[21];
		case HeroSkillsType.IncreaseSiegeDefence:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[25];
		case HeroSkillsType.IncreaseSpyDefence:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[29];
		case HeroSkillsType.IncreaseRangeHealth:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[24];
		case HeroSkillsType.IncreaseHealth:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[28];
		case HeroSkillsType.IncreaseCavalryHealth:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[20];
		case HeroSkillsType.IncreaseKillerHealth:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[22];
		case HeroSkillsType.IncreaseSiegeHealth:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[26];
		case HeroSkillsType.IncreaseSpyHealth:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[30];
		case HeroSkillsType.IncreaseAllHealth:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[31];
		// Training and bag-related skills go back to positions 12 to 18, between the first
		// military block and the defence and health block.
		case HeroSkillsType.TrainingSpeed:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[12];
		case HeroSkillsType.TrainingCost:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[13];
		case HeroSkillsType.IncreaseDamageForArmyFromBag:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[14];
		case HeroSkillsType.IncreaseDefenceForArmyFromBag:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[15];
		case HeroSkillsType.IncreaseHealthForArmyFromBag:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[16];
		case HeroSkillsType.IncreaseDamageForScoutFromBag:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[17];
		case HeroSkillsType.IncreaseDefenceForScoutFromBag:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[18];
		// The invader skills use HeroInvadersBonusList positions 1 to 6 in order.
		case HeroSkillsType.IncreaseDamageRanging:
			return Language.ReportsMoreDetailed_Dialogs.HeroInvadersBonusList[1];
		case HeroSkillsType.IncreaseDefenceRanging:
			return Language.ReportsMoreDetailed_Dialogs.HeroInvadersBonusList[2];
		case HeroSkillsType.IncreaseHealthRanging:
			return Language.ReportsMoreDetailed_Dialogs.HeroInvadersBonusList[3];
		case HeroSkillsType.IncreaseAssaultCapacity:
			return Language.ReportsMoreDetailed_Dialogs.HeroInvadersBonusList[4];
		case HeroSkillsType.IncreaseDefenceBalance:
			return Language.ReportsMoreDetailed_Dialogs.HeroInvadersBonusList[5];
		case HeroSkillsType.IncreaseMaximumRangingDistance:
			return Language.ReportsMoreDetailed_Dialogs.HeroInvadersBonusList[6];
		// An empty string comes back for any skill not listed, so callers get blank text rather
		// than an error.
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Gives the text placed after a skill's value. Assault capacity has none, the ranging distance
	/// gets a space plus the localized units word, and every other value, including skills with no
	/// translation above, gets "%".
	/// </summary>
	public static string GetHeroSkillSuffix(HeroSkillsType type)
	{
		switch (type)
		{
		case HeroSkillsType.IncreaseAssaultCapacity:
			return string.Empty;
		case HeroSkillsType.IncreaseMaximumRangingDistance:
			return " " + Language.Common.Units;
		default:
			return "%";
		}
	}

	/// <summary>
	/// Takes a plain int rather than an enum. Only 0, 2 and 3 are mapped.
	/// </summary>
	public static string GetLocalizedHeroSkillCategory(int category)
	{
		switch (category)
		{
		case 0:
			return Language.PalaceWarrior_HeroBonuses_Screen.Economic;
		case 2:
			return Language.PalaceWarrior_HeroBonuses_Screen.Military;
		case 3:
			return Language.PalaceWarrior_HeroSkills_Screen.TabInvadersSkills;
		// Category 1 and every other unlisted number give an empty string.
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Maps report bonus types onto text taken from four tables. Most come from BonusesList, some
	/// come from HeroMilitaryBonusList, the unit health entries come from the forge material bonus
	/// list, and the hero spell-related entries come from Hero_Skills.Name. HealthSpy is the one
	/// case that reads a single named string. Unlisted types give an empty string.
	/// </summary>
	public static string GetReportBonusTranslation(ReportBonusType bonus)
	{
		switch (bonus)
		{
		// DamageAll reuses HeroMilitaryBonusList position 5, the same entry
		// GetHeroBonusTranslation returns for IncreaseDamage.
		case ReportBonusType.DamageAll:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[5];
		case ReportBonusType.DamageMelee:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[18];
		case ReportBonusType.DamageRange:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[19];
		case ReportBonusType.DamageCavalry:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[22];
		case ReportBonusType.DamageKiller:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[20];
		case ReportBonusType.DamageSiege:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[21];
		case ReportBonusType.DamageSpy:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[30];
		case ReportBonusType.DefenceAll:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[33];
		case ReportBonusType.DefenceMelee:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[23];
		case ReportBonusType.DefenceRange:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[24];
		case ReportBonusType.DefenceCavalry:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[27];
		case ReportBonusType.DefenceKiller:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[25];
		case ReportBonusType.DefenceSiege:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[26];
		case ReportBonusType.DefenceSpy:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[31];
		case ReportBonusType.HealthAll:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[32];
		// The melee to siege health bonuses read forge list positions 29 to 33. Cavalry (33) and
		// killer (31) are out of enum order, like the damage and defence cases above.
		case ReportBonusType.HealthMelee:
			return Language.Forge_Dialog.BonusesOfMaterialsForCraft[29];
		case ReportBonusType.HealthRange:
			return Language.Forge_Dialog.BonusesOfMaterialsForCraft[30];
		case ReportBonusType.HealthCavalry:
			return Language.Forge_Dialog.BonusesOfMaterialsForCraft[33];
		case ReportBonusType.HealthKiller:
			return Language.Forge_Dialog.BonusesOfMaterialsForCraft[31];
		case ReportBonusType.HealthSiege:
			return Language.Forge_Dialog.BonusesOfMaterialsForCraft[32];
		case ReportBonusType.HealthSpy:
			return Language.ReportsMoreDetailed_Dialogs.ScoutHealth;
		case ReportBonusType.MarchSpeed:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[17];
		case ReportBonusType.MarchLoad:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[16];
		case ReportBonusType.Train:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[15];
		case ReportBonusType.MarchUnitsQuantity:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[34];
		case ReportBonusType.AssaultCapacity:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[166];
		// The three enemy-decrease bonuses share HeroMilitaryBonusList positions 14 to 16 with the
		// bag-related army skills in GetHeroBonusTranslation, so editing those entries changes
		// both.
		case ReportBonusType.EnemyDefenceDecr:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[14];
		case ReportBonusType.EnemyAttackDecr:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[15];
		case ReportBonusType.EnemyHealthDecr:
			return Language.ReportsMoreDetailed_Dialogs.HeroMilitaryBonusList[16];
		case ReportBonusType.RestoreSpellPower:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[114];
		case ReportBonusType.HeroMarchSpeed:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[115];
		case ReportBonusType.HeroCriticalDamage:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[116];
		case ReportBonusType.SpellPowerCost:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[117];
		case ReportBonusType.AttackSeriesCount:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[118];
		case ReportBonusType.AttackIncreaseMonstr:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[120];
		case ReportBonusType.MarchQuantity2:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[122];
		case ReportBonusType.MaximumSpellPower:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[123];
		case ReportBonusType.Train3:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[124];
		case ReportBonusType.MonstrDefenceDecrease:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[125];
		case ReportBonusType.LazaretRecoverSpeedup:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[126];
		case ReportBonusType.DefenceUnits2:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[130];
		case ReportBonusType.AttackUnits:
			return Language.ReportsMoreDetailed_Dialogs.BonusesList[131];
		// The hero spell bonuses read consecutive Hero_Skills.Name positions 41 to 46.
		case ReportBonusType.HeroMonstrDefenceDecrease:
			return Language.Hero_Skills.Name[41];
		case ReportBonusType.HeroRestoreSpellPower:
			return Language.Hero_Skills.Name[42];
		case ReportBonusType.HeroConsumptionSpellPower:
			return Language.Hero_Skills.Name[43];
		case ReportBonusType.HeroAttackIncreaseMonstr:
			return Language.Hero_Skills.Name[44];
		case ReportBonusType.HeroMaximumSpellPower:
			return Language.Hero_Skills.Name[45];
		case ReportBonusType.HeroAttackSeriesCount:
			return Language.Hero_Skills.Name[46];
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Maps building bonus types to three blocks of the statistics screen: military (positions 1 to
	/// 8), convoys (1 to 3) and common (1 to 5).
	/// </summary>
	public static string GetDescriptionByBuildingBonusType(DictionaryInfo.BuildingBonusType type)
	{
		switch (type)
		{
		case DictionaryInfo.BuildingBonusType.UnitsTrainingSpeedUp:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_MilitaryBlock[1];
		case DictionaryInfo.BuildingBonusType.NumberOfUnitsInTraining:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_MilitaryBlock[2];
		case DictionaryInfo.BuildingBonusType.UnitsInMarch:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_MilitaryBlock[3];
		case DictionaryInfo.BuildingBonusType.MarchesNumber:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_MilitaryBlock[4];
		case DictionaryInfo.BuildingBonusType.HospitalCapacity:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_MilitaryBlock[5];
		case DictionaryInfo.BuildingBonusType.MaxNumberOfReinforcements:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_MilitaryBlock[6];
		case DictionaryInfo.BuildingBonusType.DefenceCityBonus:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_MilitaryBlock[7];
		case DictionaryInfo.BuildingBonusType.IncreasedRadarRange:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_MilitaryBlock[8];
		case DictionaryInfo.BuildingBonusType.MaxSizeOfResourcesHelp:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistics_ConvoysBlock[1];
		case DictionaryInfo.BuildingBonusType.MarchSpeedup:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistics_ConvoysBlock[2];
		case DictionaryInfo.BuildingBonusType.DecreaseOfMarketFee:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistics_ConvoysBlock[3];
		case DictionaryInfo.BuildingBonusType.CraftSpeed:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_CommonBlock[1];
		case DictionaryInfo.BuildingBonusType.ResearchSpeed:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_CommonBlock[2];
		case DictionaryInfo.BuildingBonusType.HeroXpGainBonus:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_CommonBlock[3];
		case DictionaryInfo.BuildingBonusType.JewelryMaxQuality:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_CommonBlock[4];
		case DictionaryInfo.BuildingBonusType.JewelryGemFusingSpeed:
			return Language.Stronghold_Statistics_BonusesOfBuildings_Screen.Statistic_CommonBlock[5];
		// Unlike the other lookups here, an unmapped type gives its enum name wrapped in '@'. A
		// type named X comes back as "@X@", so the missing text still shows.
		default:
			return $"@{type}@";
		}
	}
}
