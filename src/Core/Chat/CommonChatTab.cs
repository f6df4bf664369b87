using Braredex.Vikings.Server.API;
using Data;

/// <summary>The kingdom's common room: each sender's name shows with the tag of the sender's alliance.</summary>
public class CommonChatTab : ChatTab
{
	public CommonChatTab()
		: base(ChatRoomType.Common, Language.Chat_Dialog.Tab_MyKingdom)
	{
	}

	protected override BaseMessage CreateMessage(ChatData chat)
	{
		return IoCSetup.Resolve<BaseMessage>(chat, _input, true);
	}
}
