/*
 * Adds a new TabControl to the given layout and returns it cast back to TabControl.
 */
namespace Veltelix
{
    public class MailPanelHelper : IMailPanelHelper
    {
        public TabControl AddTabControl(DynamicControl layout)
        {
            return layout.AddChild(new TabControl("TabButton", "TabControl")) as TabControl;
        }
    }
}
