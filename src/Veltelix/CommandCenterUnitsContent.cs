/*
 * Units tab content that opens with a top border. Its tab description, units and bottom spacing
 * hooks all add nothing.
 */
using Point = Zigfrid.EasyDynamicPanels.Point;
using DynamicControl = Zigfrid.EasyDynamicPanels.DynamicControl;

namespace Veltelix
{
    public class CommandCenterUnitsContent : global::CommandCenterUnitsContent
    {
        public CommandCenterUnitsContent()
        {
        }

        protected override void TopSpacing()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void TabDescriptionSpacing()
        {
            // nothing
        }

        /// <summary>
        /// The control argument is ignored.
        /// </summary>
        protected override void UnitsSpacing(DynamicControl control)
        {
            // nothing
        }

        protected override void BottomSpacing()
        {
            // nothing
        }
    }
}
