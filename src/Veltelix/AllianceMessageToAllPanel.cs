/*
 * Message-to-all panel variant whose top border is a TopBorderControl created with true.
 */
namespace Veltelix
{
    public class AllianceMessageToAllPanel : global::AllianceMessageToAllPanel
    {        
        public AllianceMessageToAllPanel()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
