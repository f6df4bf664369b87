/*
 * Insert jewel panel whose top border step adds a TopBorderControl at position -1.
 */
namespace Veltelix {
    public class InsertJewelPanel : global::InsertJewelPanel {
        public InsertJewelPanel () {
        }
        
        protected override void TopBorder () {
            AddChild (new TopBorderControl (), -1);
        }
    }
}
