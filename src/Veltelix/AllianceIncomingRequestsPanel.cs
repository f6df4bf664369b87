/*
 * Incoming-requests panel variant whose top border is a TopBorderControl created with true.
 */
namespace Veltelix
{
    public class AllianceIncomingRequestsPanel : global::AllianceIncomingRequestsPanel
    {        
        public AllianceIncomingRequestsPanel()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
