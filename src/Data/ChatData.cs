using System;
using Braredex.Vikings.Server.API;

namespace Data
{
	/// <summary>A message of the chat with its sender's marks: the alliance tag, the VIP level, whether the system sent it.</summary>
	public class ChatData
	{
		public long Id { get; set; }

		public ChatRoomType Room { get; set; }

		public long UserId { get; set; }

		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string AllianceTag { get; set; }

		public int VipLevel { get; set; }

		public bool IsSystem { get; set; }

		public string Message { get; set; }

		public DateTime Time { get; set; }
	}
}
