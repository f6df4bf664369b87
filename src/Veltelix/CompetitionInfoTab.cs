/*
 * Competition info tab. It adds a top border, leaves scroll spacing, border spacing, the elapsed
 * control and the points info empty, and builds its top area in the scroll. Award separators use a
 * line separator prefab.
 */
namespace Veltelix {
    public class CompetitionInfoTab : global::CompetitionInfoTab {
        public CompetitionInfoTab () {
        }
        
        protected override void TopBorder () {
            AddChild (new TopBorderControl (), -1);    
        }
        
        protected override void AddScrollSpacing () {
            
        }
        
        protected override void AddBorderSpacing () {
            
        }
        
        protected override void CreateElapsedControl () {
            
        }
        
        protected override void AddCompetitionPointsInfo () {
            
        }
        
        protected override void CreateTopControls () {
            // The image is added before the elapsed-time control, so it comes first in the scroll.
            _scroll.AddChild (new CompetitionImageControl ());
            _scroll.AddChild <CompetitionTimeEllapsedControl> ();
        }

        protected override void AddAwardSeparator(DynamicControl control) {
            control.AddChild(new DynamicControl("Competitions/CompetitionAwardLineSeparator"), -1);
        }
    }
}
