/*
 * Support ticket panel that identifies the game with a fixed key.
 */
namespace Veltelix
{
	public class SupportTicketPanel : global::SupportTicketPanel
	{
		public SupportTicketPanel()
		{
		}

		protected override string GameKey()
		{
			return "throne";
		}
	}
}
