using System;

namespace Data
{
	/// <summary>A letter between players, or a system mail when System is set.</summary>
	public class MailData
	{
		public long Id { get; set; }

		public long SenderId { get; set; }

		public string SenderName { get; set; }

		public long RecipientId { get; set; }

		public string RecipientName { get; set; }

		public string Subject { get; set; }

		public string Text { get; set; }

		public DateTime Time { get; set; }

		public bool IsRead { get; set; }

		/// <summary>What a system mail tells; null for a letter between players.</summary>
		public SystemMailData System { get; set; }
	}
}
