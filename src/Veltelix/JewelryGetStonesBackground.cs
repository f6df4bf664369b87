/*
 * Stones background sized to the dialog width and a height of 465.
 */
using Point = Zigfrid.EasyDynamicPanels.Point;

namespace Veltelix
{
    public class JewelryGetStonesBackground : global::JewelryGetStonesBackground
    {
        public JewelryGetStonesBackground() : base(new Point(DynamicDialogConst.Width, 465, 0))
        {
        }
    }
}
