/*
 * Market panel variant whose top border is a TopBorderControl created with true.
 */
namespace Veltelix
{
    public class AllianceMarketPanel : global::AllianceMarketPanel
    {        
        public AllianceMarketPanel()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
