/*
 * Drives the booted client through the task dialog and the left panel's quest button, then checks
 * what the screen lists against the server's state and the client's game model. Each test boots
 * against _server.Url and clicks controls by type, method and 1-based number. It then reads back
 * resources, items and task flags. Task and Resource look into _server.State and Shows looks into
 * the shown screen lines, so a credited award must appear in both places.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class QuestTests : BootedGame
	{
		public QuestTests()
			: base(false)
		{
		}

		/// <summary>
		/// Returns the user's task with this id; Single throws when no task, or more than one, has
		/// that id.
		/// </summary>
		private JToken Task(string id)
		{
			return _server.State["user"]["tasks"].Single(t => (string)t["id"] == id);
		}

		/// <summary>
		/// Reads a resource of the first city on the server; the cast fails if the name is absent.
		/// </summary>
		private long Resource(string name)
		{
			return (long)_server.State["cities"][0]["resources"][name];
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			// The first space-separated word of a trimmed line is its control type, so "TaskBlock"
			// never matches a longer type name; each part is a plain substring test.
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		[Fact]
		public void TheMenuListsTheTasksByClassAndADoneTasksAwardIsCredited()
		{
			Boot(_server.Url);
			Run("click BottomPanel OpenMenu");
			Choose(Language.Menu_Dialog.Tasks);
			Assert.True(Shows("TasksByClassContent", "Caption=" + Language.Tasks_Dialog.Tab_Alliance));
			Assert.True(Shows("TaskBlock", "Title=" + Language.Tasks.Title[0], "ShowAwardButton=True", "ArrowEnable=False", "Icon=quest_ok_icon"));
			Assert.True(Shows("TaskBlock", "Title=" + Language.Tasks.Title[1], "ShowAwardButton=False", "Progress=2/3"));
			Run("click TaskBlock ExpandClick 1");
			Assert.True(Shows("TaskAwardBonusBlock", "Name=" + Language.Common.Wood, "Count=+500"));
			Assert.True(Shows("TaskAwardBonusSeparator"));
			Run("click TaskBlock Take 1");
			// The +500 wood shown on the expanded first block lifts the server's 5200 to 5700, and
			// the client's city must agree.
			Assert.Equal(5700, Resource("wood"));
			Assert.Equal(5700, CoreBase.Game.User.CurrentCity.Resources["wood"]);
			Assert.Equal(4, CoreBase.Game.User.Items[101]);
			Assert.True((bool)Task("forge3")["taken"]);
			Assert.True(Shows("TaskBlock", "Title=" + Language.Tasks.Title[0], "Status=" + Language.Tasks_Dialog.TaskIsDone, "ShowAwardButton=False"));
			Run("click TaskBlock Take 4");
			Assert.Equal(3500, Resource("stone"));
			Assert.True(Shows("TaskMessageBlock", "Text=" + Language.Tasks_Dialog.NoAvailableTasks));
		}

		[Fact]
		public void TheQuestButtonCountsDoneTasksAndAFinishedResearchSlidesItIn()
		{
			Boot(_server.Url);
			// Three tasks are done at boot, and with that count the button sits at x -200.
			Assert.Equal(3, Ngui.gui.LeftPanel.QuestsDone);
			Assert.Contains(Screen(), l => l.Trim() == "QuestButton Position=(-200, 0, 0)");
			Run("send Building_5 OnClick", "click MainMenuBlock Open 1", "click ResearchItem Start 1", "wait 61");
			Assert.Contains(Screen(), l => l.Trim() == "QuestButton Position=(0, 0, 0)");
			Assert.Equal(4, Ngui.gui.LeftPanel.QuestsDone);
			Run("click LeftPanel OpenQuests");
			Assert.True(Shows("TaskBlock", "Title=" + Language.Tasks.Title[1], "ShowAwardButton=True", "Progress=3/3"));
			Run("click TaskBlock Take 2");
			// The expected value reads as 8300, less the 300 food the research spent, plus the 300
			// awarded.
			Assert.Equal(8300 - 300 + 300, Resource("food"));
			Assert.Equal(3, Ngui.gui.LeftPanel.QuestsDone);
		}

		[Fact]
		public void AnUndoneOrTakenTaskIsRefusedWithItsMessageAndCreditsNothing()
		{
			Boot(_server.Url);
			Run("click LeftPanel OpenQuests", "click TaskBlock Take 2");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ImpossibleAction));
			// The first take of task 1 succeeds, and the second meets the already-done alert.
			Run("click AlertDialog Yes", "click TaskBlock Take 1", "click TaskBlock Take 1");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Tasks_Dialog.TaskIsDone));
			Run("click AlertDialog Yes", "click TaskBlock Open 6");
			Assert.True(Shows("QuestDescriptionBlock", "Progress=5/6"));
			Run("click QuestPanel Take");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.ImpossibleAction));
			// Called directly on the server: research1 is not done yet and forge3 was just taken,
			// so both are refused.
			Assert.False(CoreBase.Server.Quest.TakeAward("research1"));
			Assert.False(CoreBase.Server.Quest.TakeAward("forge3"));
			Assert.Equal(5700, Resource("wood"));
			Assert.Equal(8300, Resource("food"));
			Assert.False((bool)Task("research1")["taken"]);
			Assert.Equal(2, CoreBase.Game.User.Items[37]);
		}

		[Fact]
		public void WithoutVipItsTasksSayWhyAndLeadToTheVipAccount()
		{
			// Set on the server state before Boot, so the client loads a user without VIP.
			_server.State["user"]["vipRemainingTime"] = 0;
			Boot(_server.Url);
			Run("click LeftPanel OpenQuests");
			Assert.True(Shows("TaskMessageBlock", "Text=" + Language.Tasks_Dialog.ToPerformThisTaskYouHaveToBuyVIP, "ButtonText=" + Language.Common.BuyVIP));
			// The VIP message comes in addition to the five task blocks, which are still listed.
			Assert.Equal(5, Screen().Count(l => l.TrimStart().StartsWith("TaskBlock ")));
			Run("click TaskMessageBlock Click");
			Assert.NotNull(PanelManager.Instance.GetPanel<VipAccountPanel>());
		}
	}
}
