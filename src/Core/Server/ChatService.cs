using Braredex.Vikings.Server.API;
using Newtonsoft.Json.Linq;

public class ChatService
{
	private readonly Server _server;

	public ChatService(Server server)
	{
		_server = server;
	}

	/// <summary>Asks for the room's messages newer than the one given; they are added to the chat.</summary>
	public bool Messages(ChatRoomType room, long after)
	{
		return Read(room, _server.Post("chat/messages", new JObject { ["room"] = room.ToString(), ["after"] = after }));
	}

	/// <summary>Posts the message to the room; the answer brings it back with the others newer than the one given.</summary>
	public bool Send(ChatRoomType room, int roomId, string message, long after)
	{
		return Read(room, _server.Post("chat/send", new JObject { ["room"] = room.ToString(), ["roomId"] = roomId, ["message"] = message, ["after"] = after }));
	}

	private static bool Read(ChatRoomType room, JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ChatManager.Read(room, (JArray)answer["messages"]);
		return true;
	}
}
