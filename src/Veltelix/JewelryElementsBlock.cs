/*
 * Jewelry elements grid with five items per line. It has no horizontal spacing and a 1 by 200
 * leading spacer, and uses a spacer 8 high as its top border.
 */
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;
using DynamicControl = global::Zigfrid.EasyDynamicPanels.DynamicControl;

namespace Veltelix
{
	public class JewelryElementsBlock : global::JewelryElementsBlock
	{
		public JewelryElementsBlock()
		{
		}

		protected override int GetLineCapacity()
		{
			return 5;
		}

		protected override void CreateHorizontalSpacing(HorizontalLayout layout)
		{
			// nothing
		}

		protected override SpacingControl CreateFirstSpacing()
		{
			return new SpacingControl(1, 200);
		}

		protected override DynamicControl AddTopBorder()
		{
			return AddChild(new VBorderSpacingControl(8));
		}

		/// <summary>
		/// Adds nothing and returns null instead of a control.
		/// </summary>
		protected override DynamicControl AddBottomBorder()
		{
			// nothing
			return null;
		}
	}
}
