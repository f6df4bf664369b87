using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Data;

/// <summary>
/// A room of the chat: its header, its messages oldest first with newer ones added as the server
/// answers them (asked for while the tab is open), and the input that writes in the room.
/// </summary>
public abstract class ChatTab : DynamicControl
{
	public const float PollSeconds = 5f;

	protected readonly ChatRoomType _room;
	protected DynamicControl _messageList;
	protected ChatInputFieldControl _input;
	private readonly string _caption;

	protected ChatTab(ChatRoomType room, string caption)
		: base("ChatTab")
	{
		_room = room;
		_caption = caption;
	}

	/// <summary>The id the input sends with the room: the alliance's for its room.</summary>
	protected virtual int RoomId
	{
		get { return 0; }
	}

	public override void Clean()
	{
		CoreBase.Game.ChatManager.MessagesReceived -= MessagesReceived;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddHeader();
		_messageList = AddChild(IoCSetup.Resolve<Scroll>());
		_input = (ChatInputFieldControl)AddChild(IoCSetup.Resolve<ChatInputFieldControl>(_room, RoomId));
		foreach (ChatData chat in CoreBase.Game.ChatManager.GetMessages(_room))
		{
			_messageList.AddChild(CreateMessage(chat));
		}
		CoreBase.Game.ChatManager.MessagesReceived += MessagesReceived;
		Poll();
	}

	protected virtual void AddHeader()
	{
		AddChild(IoCSetup.Resolve<TextMessageBlock>(_caption));
	}

	/// <summary>The control that shows the message in this room.</summary>
	protected abstract BaseMessage CreateMessage(ChatData chat);

	private void MessagesReceived(ChatRoomType room, List<ChatData> messages)
	{
		if (room != _room || !Instance)
		{
			return;
		}
		foreach (ChatData chat in messages)
		{
			_messageList.AddChild(CreateMessage(chat));
		}
	}

	/// <summary>Asks for the room's newer messages now and again each PollSeconds while the tab is open.</summary>
	private void Poll()
	{
		if (!Instance)
		{
			return;
		}
		CoreBase.Game.ChatManager.Refresh(_room);
		Helper.Wait(PollSeconds, Poll);
	}
}
