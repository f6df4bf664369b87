/*
 * Fills a town's military statistics page as a run of tiles in five groups: power, attacks,
 * defences, reinforcements and hero. Fill reads the town once and creates each group's separator
 * before that group's tiles, so the groups appear in call order. ForcesPower and HeroPower are
 * static and read only the city passed to them. WonAndLost turns a pair of win and loss counters
 * into four tiles. The hero group appears only when the town has a hero, and
 * CreateAmountOpenSkills depends on that.
 */
using System;
using Braredex.Vikings.Server.API;
using Data;
using DictionaryInfo;

/// <summary>
/// The army of the town: the power of its forces and hero against the user's total, attacks and
/// defences won and lost with their totals and ratios, reinforcements, and the hero's level and skills.
/// </summary>
public class DetailMilitaryHeroStatistics : DetailStatistics
{
	public DetailMilitaryHeroStatistics()
		: base("DetailMilitaryHeroStatistics")
	{
	}

	/// <summary>The power of the city's warriors.</summary>
	public static long ForcesPower(CityData city)
	{
		long power = 0;
		foreach (UnitData unit in city.Units.Values)
		{
			// Count is widened to long before the multiply, so the product is taken in 64 bits:
			// 500 warriors of power 12 add 6000.
			power += (long)unit.Count * CoreBase.Game.Dictionary.Units[unit.Id].Power;
		}
		return power;
	}

	/// <summary>The power the hero's level gives.</summary>
	public static long HeroPower(CityData city)
	{
		HeroLevel level;
		// Zero when the town has no hero or the hero's level has no entry in the level table,
		// otherwise that level's power.
		return city.Hero != null && CoreBase.Game.Dictionary.HeroLevels.TryGetValue(city.Hero.Level, out level) ? level.Power : 0;
	}

	protected override void Fill()
	{
		// The town is read once so every group describes the same city.
		CityData city = Town;
		CreateSeparatorTile(StatisticGroupType.Power, Language.Stronghold_Dialog.Power);
		CreateItemTile(StatisticGroupType.Power, Language.Stronghold_Statistics_Power_Screen.Forces, Helper.FormatNumberWithSeparator(ForcesPower(city)), false, false);
		CreateItemTile(StatisticGroupType.Power, Language.Stronghold_Statistics_Power_Screen.Hero, Helper.FormatNumberWithSeparator(HeroPower(city)), false, false);
		// This tile shows the user's power over all cities, not only this town's, and it is the
		// one passed true for the mark.
		CreateItemTile(StatisticGroupType.Power, Language.Stronghold_Statistics_Power_Screen.TotalPower, Helper.FormatNumberWithSeparator(CoreBase.Game.User.Power), true, false);
		CreateSeparatorTile(StatisticGroupType.Attack, Language.Stronghold_Dialog.AttackForStatistics);
		// Attack, defence and reinforcement results all go through WonAndLost, so each of these
		// groups ends with a total and a ratio.
		WonAndLost(StatisticGroupType.Attack, StatisticType.SuccessfulAttacks, Language.Stronghold_Statistics_Attack_Screen.SuccessfulAttacksOnCities, StatisticType.UnsuccessfulAttacks, Language.Stronghold_Statistics_Attack_Screen.UnsuccessfulAttacksOnCities, Language.Stronghold_Statistics_Attack_Screen.TotalAttacksOnCitiesMade, Language.Stronghold_Statistics_Attack_Screen.RatioOfSuccessfulUnsuccessfulAttacksOnCities);
		CreateSeparatorTile(StatisticGroupType.Defense, Language.Stronghold_Dialog.Defense);
		WonAndLost(StatisticGroupType.Defense, StatisticType.SuccessfulDefenses, Language.Stronghold_Statistics_Defense_Screen.SuccessfulDefenses, StatisticType.UnsuccessfulDefenses, Language.Stronghold_Statistics_Defense_Screen.UnsuccessfulDefenses, Language.Stronghold_Statistics_Defense_Screen.TotalDefenses, Language.Stronghold_Statistics_Defense_Screen.RatioOfSuccessfulUnsuccessfulDefenses);
		CreateSeparatorTile(StatisticGroupType.Reinforcements, Language.Stronghold_Dialog.Reinforcements);
		// Sent and received reinforcements are single counters and come before the wins and
		// defeats of the reinforcements.
		CreateItemTileWithSeparator(StatisticGroupType.Reinforcements, StatisticType.SentReinforcements, Language.Stronghold_Statistics_Reinforcements_Screen.SentReinforcements);
		CreateItemTileWithSeparator(StatisticGroupType.Reinforcements, StatisticType.ReceivedReinforcements, Language.Stronghold_Statistics_Reinforcements_Screen.ReceivedReinforcements);
		WonAndLost(StatisticGroupType.Reinforcements, StatisticType.ReinforcementWins, Language.Stronghold_Statistics_Reinforcements_Screen.WinsOfYourReinforcements, StatisticType.ReinforcementDefeats, Language.Stronghold_Statistics_Reinforcements_Screen.DefeatsOfYourReinforcements, Language.Stronghold_Statistics_Reinforcements_Screen.BattlesOfYourReinforcements, Language.Stronghold_Statistics_Reinforcements_Screen.RatioOfWinsDefeatsOfYourReinforcements);
		// The whole hero group is skipped when there is no hero, which keeps
		// CreateAmountOpenSkills from reading a null hero.
		if (city.Hero != null)
		{
			CreateSeparatorTile(StatisticGroupType.Hero, Language.Stronghold_Dialog.Hero);
			CreateItemTile(StatisticGroupType.Hero, Language.Stronghold_Dialog.LevelOfHero, city.Hero.Level.ToString(), false, false);
			CreateAmountOpenSkills(StatisticGroupType.Hero);
		}
	}

	/// <summary>How many skills the hero has learned.</summary>
	protected virtual void CreateAmountOpenSkills(StatisticGroupType groupType)
	{
		// Town.Hero must be non-null here; Fill calls this only inside its hero check.
		CreateItemTile(groupType, Language.Stronghold_Statistics_Miscellaneous_Screen.AmountOpenHeroSkillsStatistics, Town.Hero.Skills.Count.ToString(), false, false);
	}

	/// <summary>The counters of wins and losses, their total, and wins by losses (a loss counting at least one), red below one.</summary>
	private void WonAndLost(StatisticGroupType groupType, StatisticType won, string wonCaption, StatisticType lost, string lostCaption, string totalCaption, string ratioCaption)
	{
		// The counters are read as double so the ratio below keeps its fraction.
		double wins = GetValue(won);
		double losses = GetValue(lost);
		CreateItemTileWithSeparator(groupType, won, wonCaption);
		CreateItemTileWithSeparator(groupType, lost, lostCaption);
		CreateItemTile(groupType, totalCaption, Helper.FormatNumberWithSeparator(wins + losses), false, false);
		// Losses are floored at one so the division never uses zero. 6 wins and 0 losses give 6. 3
		// wins and 4 losses give 0.75, shown red because wins are fewer than losses. Equal counts
		// are not red.
		CreateItemTile(groupType, ratioCaption, Helper.FormatNumberWithSeparator(wins / Math.Max(1, losses), 2), true, wins < losses);
	}
}
