/*
 * Item shop panel whose tab separator step adds nothing.
 */
namespace Veltelix {
    public class ItemShopPanel : global::ItemShopPanel {
        public ItemShopPanel () {
        }
        
        protected override void AddTabsSeparator () {
            //does nothing
        }
    }
}
