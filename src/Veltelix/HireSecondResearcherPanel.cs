/*
 * Researcher hire panel that adds the top border with bg passed as the second argument, then 4
 * units of spacing inside bg at position -1.
 */
namespace Veltelix {
    public class HireSecondResearcherPanel : global::HireSecondResearcherPanel {
        public HireSecondResearcherPanel () {
        }
        
        protected override void AddTopBorder (DynamicControl bg) {
            AddChild (new TopBorderControl (), bg);
            bg.AddChild (new VBorderSpacingControl (4), -1);
        }
    }
}
