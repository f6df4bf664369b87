/*
 * Opens reports from the mail and the alliance menu in the booted client and checks the shown
 * lines of each report kind against values held in the server's state. Lines and Shows filter the
 * screen by the first word of each trimmed line. Click turns a matching line into the 1-based
 * number that "click" commands take, and ClickTab and OpenReport build on Click to reach the
 * reports tab. Reports are numbered in list order, newest first, so report 1 is the battle report
 * whose mail has id 8. Later tests follow links out of a report into the enemy's panel, mail and
 * contacts.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class ReportTests : BootedGame
	{
		/// <summary>
		/// Keeps screen order, so an index here matches the number that a click command uses for
		/// that type.
		/// </summary>
		private static string[] Lines(string type)
		{
			return Screen().Where(l => l.TrimStart().Split(' ')[0] == type).ToArray();
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			return Lines(type).Any(l => parts.All(l.Contains));
		}

		/// <summary>Clicks the method of the first shown control of the type whose line holds the part, by its number as the Player would.</summary>
		private static void Click(string type, string method, string part)
		{
			// FindIndex returns -1 when nothing matches, so number becomes 0 and the assert fails
			// with the type and part; a match on the third line gives index 2 and number 3.
			int number = Array.FindIndex(Lines(type), l => l.Contains(part)) + 1;
			Assert.True(number > 0, "no shown " + type + " with " + part);
			Run("click " + type + " " + method + " " + number);
		}

		private static void ClickTab(string caption)
		{
			// The trailing space ends the match at the caption, so a tab whose text only starts
			// with the caption is not picked.
			Click("TabButton", "Click", "Text=" + caption + " ");
		}

		/// <summary>Opens the mail's reports and the report of the number, newest first.</summary>
		private static void OpenReport(int number)
		{
			Run("click BottomPanel OpenMail");
			ClickTab(Language.Mail_Dialog.Tab_Reports);
			Run("click ReportMailListItem Open " + number);
		}

		[Fact]
		public void ABattleReportShowsBothSidesWarriorsBeforeLostAndLeft()
		{
			Run("click BottomPanel OpenMail");
			ClickTab(Language.Mail_Dialog.Tab_Reports);
			Assert.Equal(7, Lines("ReportMailListItem").Length);
			// The newest report leads the list and is unread until it is opened.
			Assert.Contains("IsNew=True", Lines("ReportMailListItem")[0]);
			Run("click ReportMailListItem Open 1");
			// Opening it marks mail 8 read on the server, and its list line flips to IsNew=False.
			Assert.True((bool)_server.State["mails"].Single(m => (long)m["id"] == 8)["read"]);
			Assert.Contains("IsNew=False", Lines("ReportMailListItem")[0]);
			XReportsMoreDetailed_Dialogs captions = Language.ReportsMoreDetailed_Dialogs;
			Assert.True(Shows("ReportMailDialog", "Caption=" + Language.Mail_Dialog.SuccessfulAttack));
			Assert.True(Shows("ReportMailUser", "Caption=" + captions.Attacked + " " + captions.Victory, "Name=Sigrun", "PowerDelta=-40"));
			Assert.True(Shows("ReportMailUser", "Caption=" + captions.Defended + " " + captions.Defeat, "Name=Ivar", "Power=12,800", "PowerDelta=-300"));
			Assert.True(Shows("UserAllianceInfoBlock", "AllianceName=[WLF] Sea Wolves"));
			// Color-tagged text: 8 of the attacker's 80 warriors were lost; the defender's line
			// shows 66 of 90.
			Assert.True(Shows("ReportMailUserUnitsBattle", "LostText=[a22d0a]8/[-][304f1c]80[-]"));
			Assert.True(Shows("ReportMailUserUnitsBattle", "LostText=[a22d0a]66/[-][304f1c]90[-]"));
			// The count shows lost, then left, then the total: 60 of 80 spearmen lost leaves 20,
			// and the archers lost none.
			Assert.True(Shows("ReportMailUserUnitsItem", "Name=Spearman", "Count=[a22d0a]-60[-] [304f1c]20[-]/80"));
			Assert.True(Shows("ReportMailUserUnitsItem", "Name=Archer", "Count=[a22d0a]-0[-] [304f1c]30[-]/30"));
			Assert.True(Shows("ReportMailResourceGainItem", "Name=" + Language.Common.Wood, "Value=400"));
			// The reinforcement block stays hidden until the details are toggled open.
			Assert.False(Shows("ReportMailUserReinforce"));

			Run("click ReportMailDetailsInformation Toggle");
			Assert.True(Shows("ReportMailDetailsInformation", "Text=" + captions.HideMoreDetailedInformation));
			Assert.True(Shows("ReportMailUserHero", "Name=Eirik, " + captions.Level + " 4", "Xp=[6B3005]350[-][304F1C] (+40)[-]"));
			Assert.True(Shows("ReportMailUserUnitsDetails", "Caption=" + captions.Forces + " (2)"));
			Assert.True(Shows("ReportMailUserReinforce", "Caption=" + captions.ReceivedReinforcement + ": Ragnar", "Xp=180/250"));
		}

		[Fact]
		public void ASpyReportShowsTheForcesAndResourcesSeenAndEachKindOpens()
		{
			// The second-newest report is the espionage report; reports 3, 4 and 5 below are
			// opened after closing each dialog in turn.
			OpenReport(2);
			Assert.True(Shows("ReportMailShortInfo", "Caption=" + Language.Mail_Dialog.SuccessfulEspionage));
			Assert.True(Shows("ReportMailUser", "Name=Freydis"));
			Assert.True(Shows("ReportMailSpyUnitsInfoBlock", "Message=[909BB0]" + Language.ReportsMoreDetailed_Dialogs.Total + ":[-] [C6C2C2]85[-]"));
			Assert.True(Shows("ReportMailUserUnitsItem", "Name=Archer", "[304f1c]25[-]/25"));
			Assert.True(Shows("ReportMailResourceGainItem", "Name=" + Language.Common.Stone, "Value=900"));
			Assert.True(Shows("ReportMailResourceGainItem", "Name=" + Language.Common.Silver, "Value=40"));

			Run("click ReportMailDialog Close", "click ReportMailListItem Open 3");
			Assert.True(Shows("ReportMailResourceGainItem", "Name=" + Language.Common.Metal, "Value=1,200"));
			// Report 3 shows the gathered metal and the message for forces that were not attacked.
			Assert.True(Shows("ReportMailUserUnits", "MessageNoLost=[461e1a]" + Language.ReportsMoreDetailed_Dialogs.DuringStayingInLocationYourForcesWerentAttacked));
			Run("click ReportMailDialog Close", "click ReportMailListItem Open 4");
			Assert.True(Shows("ReportMailUser", "Name=Bjorn"));
			Assert.True(Shows("ReportPresentItem", "Name=" + Language.Common.Wood, "Count=+1,000"));
			Run("click ReportMailDialog Close", "click ReportMailListItem Open 5");
			// Report 5 is a monster fight: the monster went from full health to 0%, and the hero
			// spent 5 energy, leaving 20.
			Assert.True(Shows("ReportMonsterInfoBlock", "Hp=[6B3005]0%[-][A22D0A] (-100%)[-]"));
			Assert.True(Shows("ReportHeroMonsterAttack", "Energy=[6B3005]20[-][A22d0A] (-5)[-]"));
			Assert.True(Shows("ReportPresentItem", "Name=" + Language.Common.Food, "Count=+500"));
		}

		[Fact]
		public void TheEnemyOfABattleReportOpensAndIsWrittenToAndKeptOnce()
		{
			OpenReport(1);
			// Chooses the defender's user block by name, so the order of the two sides does not
			// matter.
			Click("ReportMailUser", "OpenPlayer", "Name=Ivar");
			XInformation_AboutOtherPlayers_Dialog captions = Language.Information_AboutOtherPlayers_Dialog;
			Assert.True(Shows("EnemyPlayerPanel", "Caption=Ivar"));
			// This is the same power, 12,800, as the defender line of the battle report.
			Assert.True(Shows("TextMessageBlock", "Text=" + captions.Power + ": 12,800"));
			Assert.True(Shows("TextMessageBlock", "Text=" + captions.RatioWinsDefeats + ": 2.00"));

			ClickTab(captions.Tab_Hero);
			Assert.True(Shows("EnemyHeroTabControl", "Name=Hrolf, " + Language.ReportsMoreDetailed_Dialogs.Level + " 3"));
			Run("click EnemyHeroArmorItem Open 1");
			// The armor's quality color must equal the magic color from ColorsHelper.
			Assert.True(Shows("EnemyArmorDescriptionBlock", "ItemQualityColor=" + new ColorsHelper().GetMagicColor()));
			Run("click EnemyArmorDetailsContent Close");

			ClickTab(captions.Tab_Mail);
			Run("click EnemyPlayerMailControl Write", "set WriteMailPanel Subject Truce", "set MailInputFieldControl Text Peace", "click WriteMailPanel Send");
			// The sent mail is the last entry in the server's mails, addressed to user 11.
			JToken sent = _server.State["mails"].Last;
			Assert.Equal(11, (long)sent["toId"]);
			Assert.Equal("Peace", (string)sent["text"]);
			ClickTab(Language.Common.WriteToLeader);
			Run("click EnemyAllianceLeaderWriteMailControl Write");
			Assert.True(Shows("WriteMailPanel", "Recipient=Ragnar"));

			Run("click WriteMailPanel Close");
			ClickTab(captions.Tab_Player);
			// After the first add the server holds 3 contacts; the second add shows the
			// saved-contact alert and the count stays 3.
			Run("click EnemyPlayerStatsControl AddContact");
			Assert.Equal(3, _server.State["user"]["contacts"].Count());
			Run("click EnemyPlayerStatsControl AddContact");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Mail_Dialog.SavedContact));
			Assert.Equal(3, _server.State["user"]["contacts"].Count());
		}

		[Fact]
		public void TheAllianceBattlesListTheMembersFightsNewestFirstAndOpenThem()
		{
			Run("click BottomPanel OpenAlliance");
			Click("MainMenuBlock", "Open", "Caption=" + Language.Alliance_PlayerIn_Dialog.BattlesOfClanParticipants);
			XAlliance_PlayerIn_BattlesOfClanParticipants_Screen captions = Language.Alliance_PlayerIn_BattlesOfClanParticipants_Screen;
			string[] items = Lines("AllianceBattleMailListItem");
			// Two battles by members are listed newest first: the successful attack, then the
			// failed defence.
			Assert.Equal(2, items.Length);
			Assert.Contains("Title=[54661c]" + captions.AttackHasBeenSuccessful + "[-]", items[0]);
			Assert.Contains("Players=Ulf - Freydis", items[0]);
			Assert.Contains("Title=[8c1c00]" + captions.DefenceOfCityHasBeenUnsuccessful + "[-]", items[1]);
			Run("click AllianceBattleMailListItem Open 2");
			Assert.True(Shows("AllianceBattleMailDetails", "Caption=" + Language.Mail_Dialog.UnsuccessfulDefense));
			// Opening the second one shows the defence, with 60 of 70 lost.
			Assert.True(Shows("ReportMailUserUnitsBattle", "LostText=[a22d0a]60/[-][304f1c]70[-]"));
		}
	}
}
