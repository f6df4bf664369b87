using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The chat's rooms: the messages read from the server, oldest first, and writing in a room.</summary>
public class ChatManager
{
	public const int MaxMessageLength = 500;

	private readonly Game _game;
	private readonly Dictionary<ChatRoomType, List<ChatData>> _rooms = new Dictionary<ChatRoomType, List<ChatData>>();

	public ChatManager(Game game)
	{
		_game = game;
	}

	/// <summary>Raised with the room and its messages newer than those read before.</summary>
	public event Action<ChatRoomType, List<ChatData>> MessagesReceived;

	/// <summary>The room's messages read so far, oldest first.</summary>
	public List<ChatData> GetMessages(ChatRoomType room)
	{
		List<ChatData> messages;
		if (!_rooms.TryGetValue(room, out messages))
		{
			messages = new List<ChatData>();
			_rooms[room] = messages;
		}
		return messages;
	}

	/// <summary>The newest message of the rooms, or null.</summary>
	public ChatData GetLast()
	{
		ChatData last = null;
		foreach (List<ChatData> messages in _rooms.Values)
		{
			if (messages.Count > 0 && (last == null || messages[messages.Count - 1].Time >= last.Time))
			{
				last = messages[messages.Count - 1];
			}
		}
		return last;
	}

	/// <summary>Whether the user reads the room: the alliance's only in an alliance.</summary>
	public bool CanRead(ChatRoomType room)
	{
		return room != ChatRoomType.Alliance || _game.User.Alliance != null;
	}

	/// <summary>Asks the server for the messages of each room the user reads newer than the last read.</summary>
	public void Refresh()
	{
		foreach (ChatRoomType room in Enum.GetValues(typeof(ChatRoomType)))
		{
			Refresh(room);
		}
	}

	public void Refresh(ChatRoomType room)
	{
		if (CanRead(room))
		{
			CoreBase.Server.Chat.Messages(room, GetLastId(room));
		}
	}

	/// <summary>Sends the text to the room, true when sent; an empty text is not sent, a too long one is refused with its message.</summary>
	public bool Send(ChatRoomType room, int roomId, string text)
	{
		string message = text == null ? "" : text.Trim();
		if (message.Length == 0 || !CanRead(room))
		{
			return false;
		}
		if (message.Length > MaxMessageLength)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.MaximumLengthOfMessageNoMoreThan500symbols, null, null);
			return false;
		}
		return CoreBase.Server.Chat.Send(room, roomId, message, GetLastId(room));
	}

	/// <summary>Adds the messages the server sent that are newer than those read.</summary>
	public void Read(ChatRoomType room, JArray messages)
	{
		List<ChatData> read = GetMessages(room);
		List<ChatData> added = new List<ChatData>();
		long lastId = GetLastId(room);
		foreach (JObject message in messages ?? new JArray())
		{
			ChatData chat = ReadMessage(room, message);
			if (chat.Id > lastId)
			{
				read.Add(chat);
				added.Add(chat);
				lastId = chat.Id;
			}
		}
		if (added.Count > 0)
		{
			MessagesReceived?.Invoke(room, added);
		}
	}

	private long GetLastId(ChatRoomType room)
	{
		List<ChatData> messages = GetMessages(room);
		return messages.Count == 0 ? 0 : messages[messages.Count - 1].Id;
	}

	private static ChatData ReadMessage(ChatRoomType room, JObject message)
	{
		return new ChatData
		{
			Id = (long)message["id"],
			Room = room,
			UserId = (long?)message["userId"] ?? 0,
			FirstName = (string)message["firstName"] ?? "",
			LastName = (string)message["lastName"] ?? "",
			AllianceTag = (string)message["allianceTag"] ?? "",
			VipLevel = (int?)message["vipLevel"] ?? 0,
			IsSystem = (bool?)message["system"] ?? false,
			Message = (string)message["message"],
			Time = DateTimeOffset.FromUnixTimeSeconds((long)message["time"]).UtcDateTime
		};
	}
}
