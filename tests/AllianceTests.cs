/*
 * Drives the alliance screens through the booted game's command runner, then checks both what the
 * screen shows and the server's JSON state after each step. Each test either boots as the leader
 * of alliance 7 or calls StartOutside, which edits the server state before booting so that the
 * user belongs to no alliance. Shows and Lines match a control by the first word of its screen
 * line. Click turns the position of a matching line into the 1-based number that the run command
 * expects. Direct CoreBase.Server.Alliance calls then check that the server also refuses what the
 * UI guards against.
 */
using System;
using System.Linq;
using Braredex.Vikings.Server.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class AllianceTests : BootedGame
	{
		/// <summary>
		/// The base is built with false, and every test here calls Boot itself, after making any
		/// edit to the server state that must be in place at start.
		/// </summary>
		public AllianceTests()
			: base(false)
		{
		}

		/// <summary>
		/// Finds the alliance with the id in the server state, or returns null when there is none;
		/// SingleOrDefault throws if two alliances share the id.
		/// </summary>
		private JObject Alliance(long id)
		{
			return (JObject)_server.State["alliances"].SingleOrDefault(a => (long)a["id"] == id);
		}

		/// <summary>
		/// Reads the user's alliance id straight from the server state, where 0 stands for no
		/// alliance, as StartOutside sets it and the leave test reads it.
		/// </summary>
		private long UserAlliance
		{
			get { return (long)_server.State["user"]["allianceId"]; }
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			// The type is the first space-separated word after the leading spaces, so nesting
			// indentation does not matter. With no parts, All is true and any control of the type
			// counts.
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		/// <summary>The shown controls of the type, a line each, in screen order.</summary>
		private static string[] Lines(string type)
		{
			// Uses the same type match as Shows and keeps screen order, so an index here is the
			// screen position that Click relies on.
			return Screen().Where(l => l.TrimStart().Split(' ')[0] == type).ToArray();
		}

		/// <summary>Clicks the method of the first shown control of the type whose line holds the part, by its number as the Player would.</summary>
		private static void Click(string type, string method, string part)
		{
			// FindIndex gives -1 when no line matches, so number becomes 0 and the assert fails
			// with its message. Otherwise a match at index 0 becomes number 1, the 1-based
			// position the run command counts.
			int number = Array.FindIndex(Lines(type), l => l.Contains(part)) + 1;
			Assert.True(number > 0, "no shown " + type + " with " + part);
			Run("click " + type + " " + method + " " + number);
		}

		private static void ClickTab(string caption)
		{
			// The trailing space stops a caption from matching a longer caption that begins with
			// it; for example, "Text=Inbox " does not match "Text=Inboxes".
			Click("TabButton", "Click", "Text=" + caption + " ");
		}

		/// <summary>Boots with the user in no alliance (Iron Oath is Bjorn's, as in state-no-alliance.json) and opens the catalog.</summary>
		private void StartOutside()
		{
			// Before Boot, the user leaves alliance 7, its leadership passes to member 5, and the
			// user's own entry (id 1) is removed from its members, so the game loads a consistent
			// outside state.
			_server.State["user"]["allianceId"] = 0;
			JObject ironOath = Alliance(7);
			ironOath["leaderId"] = 5;
			((JArray)ironOath["members"]).First(m => (long)m["id"] == 1).Remove();
			Boot(_server.Url);
			// For a user without an alliance, this opens the catalog that the tests then assert
			// on.
			Run("click BottomPanel OpenAlliance");
		}

		[Fact]
		public void TheAllianceButtonOpensTheCatalogWhoseSearchFindsAnAllianceWithItsMembersAndWall()
		{
			StartOutside();
			Assert.True(Shows("AllianceCatalogPanel", "Caption=" + Language.Alliance_PlayerNotIn_Dialog.Win_Name));
			// The catalog starts by listing all four stored alliances.
			Assert.Equal(4, Lines("AllianceSearchItemControl").Length);
			Assert.True(Shows("AllianceSearchItemControl", "Name=[RVN] Raven Banner", "Leader=Freydis", Language.AnotherAlliance_Information_Dialog.Opened, "2/30", "Power=13,000", "JoinText=" + Language.Common.Join, "JoinVisible=True", "WithdrawVisible=False"));
			// A two-letter-or-longer search narrows the list to the one matching alliance. Because
			// that alliance is closed, its row offers a request instead of a join.
			Run("set AllianceSearchControl Name wolves", "click AllianceSearchControl Search");
			string[] rows = Lines("AllianceSearchItemControl");
			Assert.Single(rows);
			Assert.Contains("Name=[WLF] Sea Wolves", rows[0]);
			Assert.Contains(Language.Alliance_PlayerNotIn_Dialog.Closed, rows[0]);
			Assert.Contains("JoinText=" + Language.Common.SendRequest, rows[0]);
			// A one-letter query is refused with a hint and leaves the previous single result on
			// screen.
			Run("set AllianceSearchControl Name w", "click AllianceSearchControl Search");
			Assert.True(Shows("AllianceSearchControl", Language.Alliance_PlayerIn_Dialog.YouHaveToEnterAtLeast2Symbols));
			Assert.Single(Lines("AllianceSearchItemControl"));
			// Info opens the panel for the only row; its tabs are then switched by caption through
			// ClickTab.
			Run("click AllianceSearchItemControl Info");
			Assert.True(Shows("EnemyAlliancePanel", "Caption=" + Language.Common.InformationAboutClan));
			Assert.True(Shows("UserAllianceInfoBlock", "InfoExists=True", "AllianceName=[WLF] Sea Wolves", "CrestIcon=Icon2", "CrestForm=Form2"));
			Assert.True(Shows("EnemyAllianceTabControl", "Leader=" + Language.AnotherAlliance_Information_Dialog.LeaderOfClan + ": Ragnar", "Members=" + Language.AnotherAlliance_Information_Dialog.Participants + ": 2/30", "Power=" + Language.AnotherAlliance_Information_Dialog.Power + ": 34,100", "Description=Raiders of the western sea."));
			ClickTab(Language.AnotherAlliance_Information_Dialog.Tab_ClanMembers);
			rows = Lines("AllianceMemberItem");
			Assert.Equal(2, rows.Length);
			Assert.Contains("Name=Ragnar", rows[0]);
			Assert.Contains("Power=21,300", rows[0]);
			Assert.Contains("Name=Ivar", rows[1]);
			ClickTab(Language.AnotherAlliance_Information_Dialog.Tab_ClanWall);
			Assert.True(Shows("TextMessageBlock", "Text=Ragnar: We sail at dawn"));
			Assert.True(Shows("TextMessageBlock", "Text=Ivar: The ships are ready"));
			// Closing the info panel must leave the catalog underneath it open.
			Run("click EnemyAlliancePanel Close");
			Assert.Null(PanelManager.Instance.GetPanel<EnemyAlliancePanel>());
			Assert.NotNull(PanelManager.Instance.GetPanel<AllianceCatalogPanel>());
		}

		[Fact]
		public void ACreatedAllianceHasTheUserAsLeaderAndAnEmptyOrTakenNameIsRefused()
		{
			StartOutside();
			ClickTab(Language.Alliance_PlayerNotIn_Dialog.Tab_CreateClan);
			// Create with empty name and tag is refused with an alert, before anything reaches the
			// server state.
			Run("click CreateAllianceTabControl Create");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.YouHaveToEnterFieldClanNameAndTag));
			// The lowercase name here, and the lowercase tag below, are still refused as taken, so
			// the taken check ignores case.
			Run("click AlertDialog Yes", "set CreateAllianceTabControl Name jomsvikings", "set CreateAllianceTabControl Tag SKJ", "click CreateAllianceTabControl Create");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.SuchClanNameIsAlreadyInUse));
			Run("click AlertDialog Yes", "set CreateAllianceTabControl Name Skjold", "set CreateAllianceTabControl Tag wlf", "click CreateAllianceTabControl Create");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.SuchClanTagIsAlreadyInUse));
			Run("click AlertDialog Yes");
			// A direct server call with a taken name returns null and adds no alliance, so the
			// count stays at four and the user still has none.
			Assert.Null(CoreBase.Server.Alliance.Create("Sea Wolves", "SEA", "0;0;0;0", AllianceStatusType.Open));
			Assert.Equal(4, _server.State["alliances"].Count());
			Assert.Null(CoreBase.Game.User.Alliance);
			// ChangeType turns the new alliance from open to closed, as the type text shows.
			// Picking the second crest item sets the first gerb field from 0 to 1 and the icon to
			// Icon2.
			Run("set CreateAllianceTabControl Tag SKJ", "click CreateAllianceTabControl ChangeType", "click CreateAllianceTabControl EditEmblem");
			Assert.True(Shows("AllianceCrestEditDialog", "Caption=" + Language.Alliance_PlayerNotIn_Dialog.CreatingClanEmblem));
			Assert.True(Shows("AllianceCrestEditDialogContent", "Gerb=0;0;0;0", "CrestIcon=Icon1"));
			Run("click AllianceCrestItem Click 2", "click AllianceCrestEditDialogContent Save");
			Assert.Null(PanelManager.Instance.GetPanel<AllianceCrestEditDialog>());
			Assert.True(Shows("CreateAllianceTabControl", "AllianceType=" + Language.Alliance_PlayerNotIn_Dialog.Type + ": " + Language.Alliance_PlayerNotIn_Dialog.Closed, "Gerb=1;0;0;0", "CrestIcon=Icon2"));
			// The new alliance is asserted as id 11, one past the stored ids 7 to 10. The user is
			// its leader and its only member, with role 1, and the catalog gives way to the
			// alliance panel.
			Run("click CreateAllianceTabControl Create");
			JObject created = Alliance(11);
			Assert.Equal("Skjold", (string)created["name"]);
			Assert.Equal("SKJ", (string)created["tag"]);
			Assert.Equal("Closed", (string)created["status"]);
			Assert.Equal("1;0;0;0", (string)created["gerb"]);
			Assert.Equal(1, (long)created["leaderId"]);
			Assert.Equal(1, (long)created["members"].Single()["role"]);
			Assert.Equal(11, UserAlliance);
			Assert.Equal("Skjold", CoreBase.Game.User.Alliance.Name);
			Assert.Equal(AllianceStatusType.Closed, CoreBase.Game.User.Alliance.AllianceStatus);
			Assert.Null(PanelManager.Instance.GetPanel<AllianceCatalogPanel>());
			Assert.True(Shows("AlliancePanel", "Name=[SKJ] Skjold"));
		}

		[Fact]
		public void AnOpenAllianceTakesTheUserAtOnceAndLeavingItBringsBackTheCatalog()
		{
			StartOutside();
			// Alliance 9 is open, so Join moves the user in at once: its members rise from 2 to 3,
			// and the client's alliance follows.
			Click("AllianceSearchItemControl", "Join", "Name=[RVN] Raven Banner");
			Assert.Equal(9, UserAlliance);
			Assert.Equal(3, Alliance(9)["members"].Count());
			Assert.Equal(9, CoreBase.Game.User.Alliance.Id);
			Assert.Null(PanelManager.Instance.GetPanel<AllianceCatalogPanel>());
			Assert.True(Shows("AlliancePanel", "Name=[RVN] Raven Banner"));
			// Leave needs the alert's Yes. After that, the user's id is 0, alliance 9 is back to 2
			// members, and the catalog shows again.
			Run("click AlliancePanel Leave", "click AlertDialog Yes");
			Assert.Equal(0, UserAlliance);
			Assert.Equal(2, Alliance(9)["members"].Count());
			Assert.Null(CoreBase.Game.User.Alliance);
			Assert.Null(PanelManager.Instance.GetPanel<AlliancePanel>());
			Assert.True(Shows("AllianceCatalogPanel"));
			// Alliance 8 is the closed one, so a direct Join returns null and the user stays
			// outside.
			Assert.Null(CoreBase.Server.Alliance.Join(8));
			Assert.Equal(0, UserAlliance);
		}

		[Fact]
		public void ALeaderWithMembersIsToldToHandTheLeadershipOverBeforeLeaving()
		{
			// Booted without StartOutside, the user leads alliance 7, which has other members.
			Boot(_server.Url);
			Run("click BottomPanel OpenAlliance");
			Assert.True(Shows("AlliancePanel", "Name=[IRN] Iron Oath"));
			Run("click AlliancePanel Leave");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.YouCantQuitClanCauseYouAreItsLeaderToBeAbleToLeaveClanYouMustFirstDelegatePowerAnotherClanParticipantChooseNewClanLeader));
			// The server refuses the leave too: a direct call leaves the user in alliance 7 on
			// both sides.
			CoreBase.Server.Alliance.Leave();
			Assert.Equal(7, UserAlliance);
			Assert.Equal(7, CoreBase.Game.User.Alliance.Id);
		}

		[Fact]
		public void AClosedAllianceGetsARequestThatTheUserWithdrawsAndOneThatInvitedTakesHimAtOnce()
		{
			StartOutside();
			// Alliance 8 is closed, so Join files a request from user 1 instead of joining. The
			// row then offers Withdraw in place of Join, and a second direct request returns
			// false.
			Click("AllianceSearchItemControl", "Join", "Name=[WLF] Sea Wolves");
			Assert.Equal(0, UserAlliance);
			Assert.Equal(1, (long)Alliance(8)["requests"].Single()["userId"]);
			Assert.True(Shows("AllianceSearchItemControl", "Name=[WLF] Sea Wolves", "JoinVisible=False", "WithdrawVisible=True"));
			Assert.False(CoreBase.Server.Alliance.Request(8));
			// The inbox holds an invitation from alliance 10, while the outbox holds only the new
			// request.
			ClickTab(Language.Alliance_PlayerNotIn_Dialog.Tab_Requests);
			Assert.True(Shows("AllianceSearchItemControl", "Name=[JMS] Jomsvikings", "JoinText=" + Language.Common.AcceptInvitation));
			ClickTab(Language.Alliance_PlayerNotIn_Dialog.SubTab_Outbox);
			string[] rows = Lines("AllianceSearchItemControl");
			Assert.Single(rows);
			Assert.Contains("Name=[WLF] Sea Wolves", rows[0]);
			// Answering No keeps the request. Only the confirmed withdraw empties it on the server
			// and in the client's manager, leaving the no-applications text.
			Run("click AllianceSearchItemControl Withdraw", "click AllianceCancelRequestByUserDialog No");
			Assert.Single(Alliance(8)["requests"]);
			Run("click AllianceSearchItemControl Withdraw");
			Assert.True(Shows("AllianceCancelRequestByUserDialog", "Text=" + Language.Message.YouSureYouWantToWithdrawRequestForEntryIntoClan, "AllianceName=[WLF] Sea Wolves"));
			Run("click AllianceCancelRequestByUserDialog Yes");
			Assert.Empty(Alliance(8)["requests"]);
			Assert.Empty(CoreBase.Game.AllianceManager.Requests);
			Assert.True(Shows("TextMessageBlock", "Text=" + Language.Alliance_PlayerIn_Dialog.NoApplications));
			ClickTab(Language.Alliance_PlayerNotIn_Dialog.SubTab_Inbox);
			// Accepting the invitation joins at once and uses it up, so alliance 10 has no
			// invitations left.
			Click("AllianceSearchItemControl", "Join", "Name=[JMS] Jomsvikings");
			Assert.Equal(10, UserAlliance);
			Assert.Empty(Alliance(10)["invitations"]);
			Assert.True(Shows("AlliancePanel", "Name=[JMS] Jomsvikings"));
		}
	}
}
