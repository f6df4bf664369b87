/*
 * Adds a top border and 8 units of vertical spacing to settings layouts; the bottom-border hook
 * adds nothing.
 */
namespace Veltelix
{
    public class SettingsPanelHelper : ISettingsPanelHelper
    {
        public void AddTopBorder(DynamicControl layout)
        {
            layout.AddChild(new TopBorderControl());
        }

        public void AddSpacing(DynamicControl layout)
        {
            layout.AddChild(new SpacingControl(y: 8));
        }

        public void AddBottomBorder(DynamicControl layout)
        {
        }
    }
}
