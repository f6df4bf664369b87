/*
 * Competition info panel whose top border step adds a TopBorderControl at position -1.
 */
namespace Veltelix {
    public class CompetitionInfoPanel : global::CompetitionInfoPanel {
        public CompetitionInfoPanel () {
        }
        
        protected override void TopBorder () {
            AddChild (new TopBorderControl (), -1);    
        }
    }
}
