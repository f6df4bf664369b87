/*
 * Competitions list panel that adds a top border and drops background, top-border and
 * bottom-border spacing. In their place it puts 3 units of vertical spacing into the scroll.
 */
namespace Veltelix {
    public class CompetitionsListPanel : global::CompetitionsListPanel {
        public CompetitionsListPanel () {
        }
        
        protected override void TopBorder () {
            AddChild (new TopBorderControl (), -1);
        }
        
        protected override void TopBackgroundSpacing () {
            
        }
        
        protected override void TopBorderSpacing () {
            
        }
        
        protected override void BottomBorderSpacing () {
            
        }
        
        protected override void ScrollSpacing () {
            _scroll.AddChild (new VBorderSpacingControl (3));
        }
    }
}
