using Braredex.Vikings.Server.API;

/// <summary>The chat: the common room's tab and, for a user in an alliance, the alliance room's; it opens on the room given.</summary>
public class ChatPanel : DialogControl
{
	public const string TabButtonPrefab = "ChatTabButton";
	public const string AllianceTabButtonPrefab = "AllianceChatTabButton";

	public ChatPanel()
		: base("ChatPanel")
	{
	}

	/// <summary>Opens the chat on the room's tab.</summary>
	public static void Open(ChatRoomType room)
	{
		PanelData data = new PanelData();
		data.Set("room", room);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<ChatPanel>(), data);
	}

	protected override void CreateControls()
	{
		Caption = Language.Chat_Dialog.Win_Name;
		ScrollableTabControl tabs = (ScrollableTabControl)AddChild(IoCSetup.Resolve<ScrollableTabControl>(TabButtonPrefab));
		TabButton selected = tabs.AddTab(IoCSetup.Resolve<CommonChatTab>(), Language.Chat_Dialog.Tab_MyKingdom);
		if (CoreBase.Game.User.Alliance != null)
		{
			TabButton alliance = tabs.AddAllianceTab(IoCSetup.Resolve<AllianceChatTab>(), "", AllianceTabButtonPrefab);
			if (alliance != null && Data.Get<ChatRoomType>("room") == ChatRoomType.Alliance)
			{
				selected = alliance;
			}
		}
		selected.Click();
	}
}
