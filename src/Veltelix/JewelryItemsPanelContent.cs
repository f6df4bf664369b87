/*
 * Jewelry items content that adds a top border followed by 5 units of spacing, adds 5 units at the
 * bottom, and adds none in the scroll.
 */
using Braredex.Vikings.Server.API;
namespace Veltelix {
    public class JewelryItemsPanelContent : global::JewelryItemsPanelContent {
        public JewelryItemsPanelContent () {
        }
        
        protected override void AddTopBorder () {
            AddChild (new TopBorderControl (), -1);
            AddChild (new VBorderSpacingControl (5), -1);
        }
        
        protected override void AddBottomSpacing () {
            AddChild (new VBorderSpacingControl (5), -1);
        }
        
        protected override void AddScrollSpacing () {
            //do nothing
        }
    }
}
