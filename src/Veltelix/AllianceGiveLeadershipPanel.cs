/*
 * Leadership panel variant whose top border is a TopBorderControl created with true.
 */
namespace Veltelix
{
    public class AllianceGiveLeadershipPanel : global::AllianceGiveLeadershipPanel
    {
        public AllianceGiveLeadershipPanel()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
