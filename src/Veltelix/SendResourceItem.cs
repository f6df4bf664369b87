/*
 * Resource send row that reports a keyboard offset of 20 to its base.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class SendResourceItem : global::SendResourceItem
	{
		public SendResourceItem(ResourceType resourceType)
				: base(resourceType)
		{
		}

		protected override int GetKeyboardOffset()
		{
			return 20;
		}
	}
}
