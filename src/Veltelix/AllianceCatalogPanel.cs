/*
 * Catalog panel variant whose top border is a TopBorderControl created with true.
 */
namespace Veltelix
{
    public class AllianceCatalogPanel : global::AllianceCatalogPanel
    {
        public AllianceCatalogPanel()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
