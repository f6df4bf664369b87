/*
 * Wall panel variant whose top border is a TopBorderControl created with true.
 */
namespace Veltelix
{
    public class AllianceWallPanel : global::AllianceWallPanel
    {       
        public AllianceWallPanel()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
