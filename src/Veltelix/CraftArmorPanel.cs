/*
 * Craft armor panel whose top border step adds a TopBorderControl at position -1.
 */
namespace Veltelix {
    public class CraftArmorPanel : global::CraftArmorPanel {
        public CraftArmorPanel () {
        }
        
        protected override void AddTopBorderControl () {
            AddChild (new TopBorderControl (), -1);
        }
    }
}
