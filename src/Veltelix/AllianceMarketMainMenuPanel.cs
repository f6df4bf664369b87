/*
 * Market menu panel variant whose top border is a TopBorderControl created with true.
 */
namespace Veltelix
{
    public class AllianceMarketMainMenuPanel : global::AllianceMarketMainMenuPanel
    {       
        public AllianceMarketMainMenuPanel()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
