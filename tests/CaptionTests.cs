/*
 * Checks the language tables without the game server. The constructor starts the scenes and runs
 * the engine for half a second, so the English table is loaded before each test reads it.
 */
using Assets.Core.Scripts.Models.Filters;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class CaptionTests
	{
		public CaptionTests()
		{
			Player.Scenes.Start();
			Engine.Run(0.5f);
		}

		[Fact]
		public void TablesReadTheTableTheStartLoaded()
		{
			Assert.Equal("en", LanguageInitializer.currentLang);
			Assert.Equal("Done", Language.Common.Done);
			Assert.Equal("Go on", Language.Common.GoOn);
			Assert.Equal("Periods 2", Language.Ranking_Dialog.Periods[2].Value);
			Assert.Equal("Stone name 20", (string)Language.Jewellery_Dialog.StoneName[20]);
		}

		[Fact]
		public void LanguageHelperMapsEnumsToListEntries()
		{
			// An enum value maps to its list entry. A value with no entry falls back to its
			// number, or, for building bonuses, to the number between @ signs.
			Assert.Equal("Rating type 3", LanguageHelper.GetRatingType((RatingType)3));
			Assert.Equal("Tasks for competition 1", LanguageHelper.GetCompetitionRuleType((CompetitionRuleType)1));
			Assert.Equal("500", LanguageHelper.GetCompetitionRuleType((CompetitionRuleType)500));
			Assert.Equal("Hero economic bonus list 2", LanguageHelper.GetHeroBonusTranslation(HeroSkillsType.IronGainBonus));
			Assert.Equal("@99@", LanguageHelper.GetDescriptionByBuildingBonusType((DictionaryInfo.BuildingBonusType)99));
		}

		[Fact]
		public void LoadingAMissingLanguageKeepsTheTable()
		{
			// A failed load returns false and keeps the table loaded earlier.
			Assert.False(Language.Load("xx"));
			Assert.Equal("Done", Language.Common.Done);
		}
	}
}
