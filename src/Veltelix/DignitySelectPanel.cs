/*
 * Dignity select panel that adds its top border inside BgControl rather than the panel itself, and
 * adds no top spacing.
 */
namespace Veltelix {
    public class DignitySelectPanel : global::DignitySelectPanel {
        public DignitySelectPanel () : base() {
        }

        protected override void TopBorder () {
            BgControl.AddChild(new TopBorderControl (), -1);      
        }
        
        protected override void AddTopSpacing () {
            // does nothing
        }
    }
}
