/*
 * Marches tab content that opens with a top border and adds no bottom spacing.
 */
using Point = Zigfrid.EasyDynamicPanels.Point;

namespace Veltelix
{
    public class CommandCenterMarchesContent : global::CommandCenterMarchesContent
    {
        public CommandCenterMarchesContent()
        {
        }

        /// <summary>
        /// The true argument is passed to every TopBorderControl in these panels.
        /// </summary>
        protected override void TopSpacing()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void BottomSpacing()
        {
            // nothing
        }
    }
}
