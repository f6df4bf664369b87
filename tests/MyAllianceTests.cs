/*
 * Tests the player's own alliance, "Iron Oath" with id 7, from the leader's seat and then from a
 * marshal's seat. Each test boots itself with `Open`, so the marshal test can first rewrite the
 * leader and roles in `_server.State`. The tests act through shown controls, found by the text on
 * their lines with `Click` and `ClickTab`, and then check the server's alliance data, the client's
 * `Alliance` data and the screen. The closing checks call the server and the role rules directly,
 * so each refusal is shown to hold there as well.
 */
using System;
using System.Linq;
using Braredex.Vikings.Server.API;
using Data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class MyAllianceTests : BootedGame
	{
		public MyAllianceTests()
			: base(false)
		{
		}

		private JObject IronOath
		{
			// This is read from the server state on every use, so it always shows the latest
			// server-side changes.
			get { return (JObject)_server.State["alliances"].Single(a => (long)a["id"] == 7); }
		}

		private JObject Member(long id)
		{
			// `SingleOrDefault` gives null once a member is expelled, which is how an expulsion is
			// checked.
			return (JObject)IronOath["members"].SingleOrDefault(m => (long)m["id"] == id);
		}

		private static bool Shows(string type, params string[] parts)
		{
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		private static string[] Lines(string type)
		{
			return Screen().Where(l => l.TrimStart().Split(' ')[0] == type).ToArray();
		}

		/// <summary>Clicks the method of the first shown control of the type whose line holds the part.</summary>
		private static void Click(string type, string method, string part)
		{
			// The assert fails with a readable message when no shown control matches, rather than
			// clicking number 0.
			int number = Array.FindIndex(Lines(type), l => l.Contains(part)) + 1;
			Assert.True(number > 0, "no shown " + type + " with " + part);
			Run("click " + type + " " + method + " " + number);
		}

		private static void ClickTab(string caption)
		{
			// The trailing space stops a caption from matching a longer caption that starts with
			// the same words.
			Click("TabButton", "Click", "Text=" + caption + " ");
		}

		private void Open()
		{
			Boot(_server.Url);
			Run("click BottomPanel OpenAlliance");
		}

		[Fact]
		public void TheLeaderRulesTheMembersRenamesTheAllianceTakesARequestWritesToAllAndHelpsAll()
		{
			Open();
			Assert.True(Shows("UserAllianceInfoBlock", "AllianceName=[IRN] Iron Oath"));
			// The header shows the leader Sigrun, 3 of 30 members, the power and the description.
			Assert.True(Shows("MyAllianceTabControl", "Leader=" + Language.Alliance_PlayerIn_Dialog.LeaderOfClan + ": Sigrun", "Members=" + Language.Alliance_PlayerIn_Dialog.Participants + ": 3/30", "Power=" + Language.Alliance_PlayerIn_Dialog.Power + ": 30,700", "Description=We hold the north."));
			ClickTab(Language.Alliance_PlayerIn_Dialog.Tab_ClanMembers);
			string[] rows = Lines("AllianceMemberMenuItem");
			// Each name is cut from after "Name=" up to the next space, and the order pins how
			// members are listed.
			Assert.Equal(new[] { "Sigrun", "Ulf", "Bjorn" }, rows.Select(r => r.Split(new[] { "Name=" }, StringSplitOptions.None)[1].Split(' ')[0]));
			// The leader cannot expel herself, so Expel on her own row is refused.
			Click("AllianceMemberMenuItem", "Menu", "Name=Sigrun");
			Run("click AlliancePlayerMenuDialogContent Expel");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ImpossibleAction));
			Run("click AlertDialog Yes", "click AlliancePlayerMenuDialog Close");
			Click("AllianceMemberMenuItem", "Menu", "Name=Bjorn");
			// Choosing role entry 2 for Bjorn (id 5) stores role 3 on server and client. The row
			// then shows Veteran and the menu dialog closes.
			Run("click AlliancePlayerMenuDialogContent ChangeRole", "click MainMenuBlock Open 2");
			Assert.Equal(3, (long)Member(5)["role"]);
			Assert.Equal(3, CoreBase.Game.User.Alliance.Members.Single(m => m.Id == 5).Role);
			Assert.True(Shows("AllianceMemberMenuItem", "Name=Bjorn Position=Veteran"));
			Assert.Null(PanelManager.Instance.GetPanel<AlliancePlayerMenuDialog>());
			Click("AllianceMemberMenuItem", "Menu", "Name=Ulf");
			Run("click AlliancePlayerMenuDialogContent Expel");
			// Expel asks for confirmation naming Ulf. After Yes, member 6 is gone from the server
			// and two rows remain.
			Assert.True(Shows("AllianceExpelUserDialogContent", "Ulf"));
			Run("click AllianceExpelUserDialogContent Yes");
			Assert.Null(Member(6));
			Assert.Equal(2, Lines("AllianceMemberMenuItem").Length);

			ClickTab(Language.Alliance_PlayerIn_Dialog.Tab_Management);
			Choose(Language.Alliance_PlayerIn_Dialog.ChangeName);
			// An empty name is refused first, then "Stormborn" is saved while the tag stays "IRN",
			// and the player's gold is left at 160.
			Run("click AllianceChangeNameDialogContent Save");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.FieldClanNameIsntFilled));
			Run("click AlertDialog Yes", "set AllianceChangeNameDialogContent Name Stormborn", "click AllianceChangeNameDialogContent Save");
			Assert.Equal("Stormborn", (string)IronOath["name"]);
			Assert.Equal("IRN", (string)IronOath["tag"]);
			Assert.Equal(160, (long)_server.State["cities"][0]["resources"]["gold"]);
			Assert.True(Shows("AlliancePanel", "Name=[IRN] Stormborn"));

			// Of two requests, Astrid (id 20) is accepted with role 5. Leif's request is the only
			// one left, and the client member list gains Astrid.
			Choose(Language.Alliance_PlayerIn_Dialog.ApplicationsForMembership);
			Assert.Equal(2, Lines("AllianceRequestItem").Length);
			Click("AllianceRequestItem", "Accept", "Name=Astrid");
			Assert.Equal(5, (long)Member(20)["role"]);
			Assert.Single(IronOath["requests"]);
			Assert.True(Shows("AllianceRequestItem", "Name=Leif"));
			Assert.Contains(CoreBase.Game.User.Alliance.Members, m => m.Name == "Astrid");
			Run("click AllianceIncomingRequestsPanel Close");

			ClickTab(Language.Alliance_PlayerIn_Dialog.Tab_MyClan);
			Choose(Language.Alliance_PlayerIn_Dialog.WallOfClan);
			// An empty wall message is refused, and the one sent is the third on the wall, listed
			// first as the newest.
			Run("click AllianceWallPanelContent Write", "click AllianceWallWriteMessageDialogContent Send");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.EnterTextOfMessage));
			Run("click AlertDialog Yes", "set AllianceWallWriteMessageDialogContent Message Skol", "click AllianceWallWriteMessageDialogContent Send");
			Assert.Equal(3, IronOath["wall"].Count());
			string newest = Lines("AllianceWallMessageControl")[0];
			Assert.Contains("UserName=Sigrun", newest);
			Assert.Contains("Message=Skol", newest);
			Run("click AllianceWallPanel Close");

			// The count is kept so that only the mails this step sends are compared. They go to
			// Bjorn and Astrid, the members left after Ulf's expulsion, and none goes to the
			// sender.
			int mails = _server.State["mails"].Count();
			Choose(Language.Alliance_PlayerIn_Dialog.MessageToAllClanParticipants);
			Run("set AllianceMessageToAllPanelContent Subject Muster", "set AllianceMessageToAllControl Text Gather", "click AllianceMessageToAllPanelContent Send");
			Assert.Equal(new[] { "Bjorn", "Astrid" }, _server.State["mails"].Skip(mails).Select(m => (string)m["toName"]));
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.MessageToClanParticipantsBeenSent));
			Run("click AlertDialog Yes");

			Choose(Language.Alliance_PlayerIn_Dialog.Statistics);
			// Statistics values are shown formatted, with a thousands separator and two decimals
			// for the ratio.
			Assert.True(Shows("AllianceStatisticItem", "Name=" + Language.Alliance_PlayerIn_Statistics_Screen.DestroyedForces, "Value=12,400"));
			Assert.True(Shows("AllianceStatisticItem", "Name=" + Language.Alliance_PlayerIn_Statistics_Screen.RatioKillsDeaths, "Value=1.53"));
			Run("click AllianceStatisticsPanel Close");

			Choose(Language.Alliance_PlayerIn_Dialog.HelpOfClanParticipants);
			// The player has 20 of 30 help points today and no cooldown yet, and Bjorn has two
			// open help requests.
			Assert.True(Shows("AllianceHelpAllContent", "Points=" + Language.Alliance_PlayerIn_HelpClan_Screen.PointsTodayEarned + ": 20/30", "Cooldown= "));
			Assert.Equal(2, Lines("TextMessageBlock").Count(l => l.Contains("Text=Bjorn: ")));
			// Helping all updates Bjorn's help record to time 1740 and 2 helps. The points reach
			// the 30 cap, so the cooldown text appears and a second HelpAll is refused.
			Run("click AllianceHelpAllContent HelpAll");
			JObject help = (JObject)IronOath["helps"].Single(h => (long)h["userId"] == 5);
			Assert.Equal(1740, (long)help["time"]);
			Assert.Equal(2, (long)help["helps"]);
			Assert.Equal(30, (long)_server.State["user"]["allianceHelpPoints"]);
			Assert.True(Shows("AllianceHelpAllContent", ": 30/30", "Cooldown=" + Language.Alliance_PlayerIn_HelpClan_Screen.TodayYouEarnedMaximumPointsAbilityGetPointsWillBeAvailableThrough));
			Run("click AllianceHelpAllContent HelpAll");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Alliance_PlayerIn_HelpClan_Screen.RequestsForAssistanceNo));
		}

		[Fact]
		public void AMarshalActsOnlyOnTheRanksBelowHisAndTheServerHoldsToTheSameRules()
		{
			// Before booting, Bjorn (id 5) is made leader and the player (id 1) is made marshal.
			IronOath["leaderId"] = 5;
			Member(5)["role"] = 1;
			Member(1)["role"] = 2;
			Open();
			ClickTab(Language.Alliance_PlayerIn_Dialog.Tab_ClanMembers);
			// A marshal may not change the leader's role.
			Click("AllianceMemberMenuItem", "Menu", "Name=Bjorn");
			Run("click AlliancePlayerMenuDialogContent ChangeRole");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ImpossibleAction));
			Run("click AlertDialog Yes", "click AlliancePlayerMenuDialog Close");
			Click("AllianceMemberMenuItem", "Menu", "Name=Ulf");
			// Role entry 1 would raise Ulf to marshal, the player's own rank, and is refused,
			// while entry 3 lowers him to role 4.
			Run("click AlliancePlayerMenuDialogContent ChangeRole", "click MainMenuBlock Open 1");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ImpossibleAction));
			Assert.Equal(3, (long)Member(6)["role"]);
			Run("click AlertDialog Yes", "click MainMenuBlock Open 3");
			Assert.Equal(4, (long)Member(6)["role"]);
			ClickTab(Language.Alliance_PlayerIn_Dialog.Tab_Management);
			Choose(Language.Alliance_PlayerIn_Dialog.ChangeName);
			// Renaming is for the leader only, so the rename dialog never opens.
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ToApplyThisItemHasRightOnlyClanLeader));
			Assert.Null(PanelManager.Instance.GetPanel<AllianceChangeNameDialog>());
			// The server refuses the same actions when they are called directly, and the stored
			// name and roles stay unchanged.
			Assert.False(CoreBase.Server.Alliance.Rename("Stormborn", "STB"));
			Assert.False(CoreBase.Server.Alliance.SetRole(5, AllianceMemberRoleType.Karl));
			Assert.False(CoreBase.Server.Alliance.SetRole(6, AllianceMemberRoleType.Marshal));
			Assert.Equal("Iron Oath", (string)IronOath["name"]);
			Assert.Equal(1, (long)Member(5)["role"]);
			Assert.Equal(4, (long)Member(6)["role"]);

			// The role rules are checked on plain member data, without any screen or server
			// involved.
			AllianceMemberData leader = new AllianceMemberData { Id = 5, Role = (int)AllianceMemberRoleType.Leader };
			AllianceMemberData marshal = new AllianceMemberData { Id = 1, Role = (int)AllianceMemberRoleType.Marshal };
			AllianceMemberData karl = new AllianceMemberData { Id = 6, Role = (int)AllianceMemberRoleType.Karl };
			Assert.True(AllianceRoles.CanChangeRole(leader, marshal, AllianceMemberRoleType.Veteran));
			Assert.False(AllianceRoles.CanChangeRole(leader, karl, AllianceMemberRoleType.Leader));
			Assert.False(AllianceRoles.CanChangeRole(marshal, karl, AllianceMemberRoleType.Karl));
			Assert.False(AllianceRoles.CanExpel(marshal, marshal));
			Assert.False(AllianceRoles.CanExpel(karl, new AllianceMemberData { Id = 7, Role = 0 }));
			Assert.False(AllianceRoles.CanManage(marshal));
		}
	}
}
