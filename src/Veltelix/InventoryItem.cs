/*
 * Sizes an inventory entry at 768 wide and 193 high, plus the bonus block height + 40 if it is
 * visible, or else 40 when the use button shows. A 60-high bonus block gives 293.
 */
namespace Veltelix
{
	public class InventoryItem : global::InventoryItem
	{
		public InventoryItem()
			: base("GameItem")
		{ 
		}

		public override Point PreferableSize
		{
			get
			{
				int bonusHeight = _bonusBlock != null && _bonusBlock.Visible ? _bonusBlock.PreferableSize.Y + 40 : 0;
				int useButtonHeight = UseButtonVisible && bonusHeight == 0 ? 40 : 0;

				return new Point(768, 193 + bonusHeight + useButtonHeight);
			}
		}

		protected override void SetTopSize()
		{
			AddChild(new VBorderSpacingControl(210), -1);
		}
	}
}
