/*
 * Checks the chat panels against the server's chat rooms, which the state keeps as JSON arrays
 * under "common" and "alliance". Text is set on the input field and Send posts it. The tests then
 * read the room array, the client's ChatManager, and both the chat panel and the mini panel. Each
 * test boots the game itself, one of them only after removing the user from any alliance.
 */
using System.Linq;
using Braredex.Vikings.Server.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class ChatTests : BootedGame
	{
		public ChatTests()
			: base(false)
		{
		}

		private JArray Room(string room)
		{
			// The room's stored messages; their Count and Last show whether a send reached the
			// server.
			return (JArray)_server.State["chat"][room];
		}

		/// <summary>Whether a shown control of the type holds each of the parts.</summary>
		private static bool Shows(string type, params string[] parts)
		{
			return Screen().Any(l => l.TrimStart().Split(' ')[0] == type && parts.All(l.Contains));
		}

		[Fact]
		public void TheMiniPanelOpensTheChatWhereTypedJamoComposeAndASentMessageShowsInTheTabAndThePanel()
		{
			Boot(_server.Url);
			Assert.True(Shows("ChatMiniPanel", "Icon=chat", "12:30 Bjorn Ironside", "Skal from the north"));
			Run("click ChatMiniPanel Open");
			Assert.True(Shows("ChatPanel", "Caption=" + Language.Chat_Dialog.Win_Name));
			Assert.True(Shows("TabButton", "Text=" + Language.Chat_Dialog.Tab_MyKingdom, "Selected=True"));
			Assert.True(Shows("BaseMessage", "Name=[WLF] Ragnar Lodbrok", "VipEnabled=True", "VipIcon=vip5", "RankEnabled=False", "[url=120:45]"));
			Assert.True(Shows("BaseMessage", "Name=Kingdom Herald", "VipEnabled=False", "RankEnabled=False"));
			// Korean jamo typed one by one are shown composed in the label, while Text keeps the
			// raw jamo. Only the composed syllable is sent, and it is shown in both panels.
			Run("set ChatInputFieldControl Text ㅎ");
			Assert.True(Shows("ChatInputFieldControl", "Label=ㅎ"));
			Run("set ChatInputFieldControl Text ㅎㅏ");
			Assert.True(Shows("ChatInputFieldControl", "Label=하"));
			Run("set ChatInputFieldControl Text ㅎㅏㄴ");
			Assert.True(Shows("ChatInputFieldControl", "Text=ㅎㅏㄴ", "Label=한"));
			Run("click ChatInputFieldControl Send");
			Assert.Equal(4, Room("common").Count);
			Assert.Equal("한", (string)Room("common").Last["message"]);
			Assert.True(Shows("BaseMessage", "Name=[IRN] Sigrun", "VipIcon=vip2", "한"));
			Assert.True(Shows("ChatMiniPanel", "Icon=chat", "Sigrun", "한"));
			Assert.DoesNotContain("ㅎ", Ngui.gui.ChatMiniPanel.Text);
			// The alliance tab shows alliance messages with ranks and hides the kingdom ones. Its
			// sends go to the "alliance" room and switch the mini panel's icon.
			Run("click AllianceChatTabButton Click");
			Assert.True(Shows("AllianceChatTabButton", "Text=[IRN] Iron Oath", "AllianceEnabled=True", "Selected=True"));
			Assert.True(Shows("BaseMessage", "Name=Bjorn Ironside", "RankEnabled=True", "RankIcon=tir_5_icon"));
			Assert.False(Shows("BaseMessage", "Name=[WLF] Ragnar Lodbrok"));
			Run("set ChatInputFieldControl Text Skal", "click ChatInputFieldControl Send");
			Assert.Equal("Skal", (string)Room("alliance").Last["message"]);
			Assert.True(Shows("BaseMessage", "Name=Sigrun", "RankIcon=tir_1_icon", "Skal"));
			Assert.True(Shows("ChatMiniPanel", "Icon=clan_chat", "Skal"));
		}

		[Fact]
		public void AnEmptyTextIsNotSentAndATooLongOneIsRefusedWithItsMessage()
		{
			Boot(_server.Url);
			// Sending with an empty input adds nothing and raises no alert.
			Run("click ChatMiniPanel Open", "click ChatInputFieldControl Send");
			Assert.Equal(3, Room("common").Count);
			Assert.False(Shows("AlertDialog"));
			// One character over MaxMessageLength is refused with the alert and stored nowhere. A
			// direct send of a single space returns false.
			Run("set ChatInputFieldControl Text " + new string('a', ChatManager.MaxMessageLength + 1), "click ChatInputFieldControl Send");
			Assert.True(Shows("AlertDialog", "Text=" + Language.Message.MaximumLengthOfMessageNoMoreThan500symbols));
			Assert.Equal(3, Room("common").Count);
			Assert.Equal(3, CoreBase.Game.ChatManager.GetMessages(ChatRoomType.Common).Count);
			Assert.False(CoreBase.Server.Chat.Send(ChatRoomType.Common, 0, " ", 3));
			Assert.Equal(3, Room("common").Count);
		}

		[Fact]
		public void NewerMessagesShowAsTheServerAnswersThem()
		{
			Boot(_server.Url);
			Run("click ChatMiniPanel Open");
			// Added straight to the server state, the message appears only after the tab's next
			// poll, so the wait runs one second past PollSeconds.
			Room("common").Add(new JObject { ["id"] = 4, ["userId"] = 9, ["firstName"] = "Ragnar", ["lastName"] = "Lodbrok", ["allianceTag"] = "WLF", ["vipLevel"] = 5, ["system"] = false, ["message"] = "Raid", ["time"] = 1714567200 });
			Assert.False(Shows("BaseMessage", "Raid"));
			Run("wait " + (ChatTab.PollSeconds + 1));
			Assert.True(Shows("BaseMessage", "Name=[WLF] Ragnar Lodbrok", "Raid"));
			Assert.True(Shows("ChatMiniPanel", "12:40 Ragnar Lodbrok", "Raid"));
			Assert.Equal(4, CoreBase.Game.ChatManager.GetMessages(ChatRoomType.Common).Count);
		}

		[Fact]
		public void AUserWithoutAllianceHasOnlyTheCommonRoom()
		{
			// With allianceId 0, the alliance tab is absent and no connection error dialog opens.
			// A direct request for alliance messages returns false.
			_server.State["user"]["allianceId"] = 0;
			Boot(_server.Url);
			Run("click ChatMiniPanel Open");
			Assert.True(Shows("TabButton", "Selected=True"));
			Assert.False(Shows("AllianceChatTabButton"));
			Assert.Null(PanelManager.Instance.GetPanel<ConnectionErrorDialog>());
			Assert.False(CoreBase.Server.Chat.Messages(ChatRoomType.Alliance, 0));
		}
	}
}
