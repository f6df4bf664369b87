/*
 * Sizes a VIP item entry at a fixed 768 by 233; it defaults to an expansion slot item with id 0.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class VipItem : global::VipItem
	{
		public VipItem(ItemType itemType = ItemType.ExpansionSlot, int itemId = 0)
			: base(itemType, itemId)
		{ 
		}

		public override Point PreferableSize
		{
			get { return new Point(768, 233); }
		}
	}
}
