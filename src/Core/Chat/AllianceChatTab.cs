using Braredex.Vikings.Server.API;
using Data;

/// <summary>The user's alliance's room: each sender's name shows with the sender's rank in the alliance.</summary>
public class AllianceChatTab : ChatTab
{
	public AllianceChatTab()
		: base(ChatRoomType.Alliance, Language.Chat_Dialog.Alliance)
	{
	}

	protected override int RoomId
	{
		get { return CoreBase.Game.User.Alliance == null ? 0 : (int)CoreBase.Game.User.Alliance.Id; }
	}

	/// <summary>The message with its sender's role; a sender who is no member has none.</summary>
	protected override BaseMessage CreateMessage(ChatData chat)
	{
		AllianceData alliance = CoreBase.Game.User.Alliance;
		AllianceMemberData member = alliance == null ? null : alliance.Members.Find(m => m.Id == chat.UserId);
		AllianceMemberRoleType rank = member == null ? default(AllianceMemberRoleType) : (AllianceMemberRoleType)member.Role;
		return IoCSetup.Resolve<BaseMessage>(chat, _input, rank);
	}
}
