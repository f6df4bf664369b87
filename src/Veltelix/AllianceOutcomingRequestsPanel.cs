/*
 * Outgoing-requests panel variant whose top border is a TopBorderControl created with true.
 */
namespace Veltelix
{
    public class AllianceOutcomingRequestsPanel : global::AllianceOutcomingRequestsPanel
    {
        public AllianceOutcomingRequestsPanel()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
