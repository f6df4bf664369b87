/*
 * Preferred size is the widget's current size while the inner content is inactive. Otherwise it is
 * 768 wide and 240 high, plus the visible bonus block's preferred height and a 13-unit gap; for
 * example, a 50-high bonus gives 303.
 */
using UnityEngine;

namespace Veltelix
{
	public class AllianceMarketItem : global::AllianceMarketItem
	{   
        public AllianceMarketItem(int substate) : base(substate)
        {
        }

        public override Point PreferableSize
        {
            get
            {
                if (InnerContent.activeInHierarchy == false)
                {
                    return new Point(UIWidget.width, UIWidget.height, 0);
                }

                var bonusHeight = _bonusBlock != null && _bonusBlock.Visible ? _bonusBlock.PreferableSize.Y + 13 : 0;
                return new Point(768, 240 + bonusHeight, 0);
            }
        }
    }
}
