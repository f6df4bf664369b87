/*
 * Adds a top border before the speedup background and 8 units of spacing at its top; the list-item
 * and after-scroll spacing hooks add nothing.
 */
namespace Veltelix
{
    public class SpeedupPanelHelper : ISpeedupPanelHelper
    {
        public void BeforeBackgroundSpacing(DynamicControl control)
        {
            control.AddChild(new TopBorderControl());
        }

        public void BackgroundTopSpacing(DynamicControl control)
        {
            control.AddChild(new VBorderSpacingControl(8));
        }

        public void ListItemSpacing(DynamicControl control)
        {
        }

        public void AfterScrollSpacing(DynamicControl control)
        {
        }
    }
}
