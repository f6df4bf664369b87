namespace Braredex.Vikings.Server.API
{
	/// <summary>A room of the chat: the kingdom's common room or the user's alliance's.</summary>
	public enum ChatRoomType
	{
		Common,
		Alliance
	}
}
