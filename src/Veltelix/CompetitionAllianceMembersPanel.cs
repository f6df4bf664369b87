/*
 * Competition alliance members panel that adds a TopBorderControl at position -1 and 5 units of
 * top spacing inside _background, with no bottom spacing.
 */
namespace Veltelix {
    public class CompetitionAllianceMembersPanel : global::CompetitionAllianceMembersPanel {
        public CompetitionAllianceMembersPanel () {
        }
        
        protected override void TopBorder () {
            AddChild (new TopBorderControl (), -1);
        }

        protected override void AddTopSpacing () {
            _background.AddChild(new VBorderSpacingControl(5), -1);
        }

        protected override void AddBottomSpacing() {
            // do nothing
        }
    }
}
