/*
 * Leadership content variant that overrides both the big and the small spacing hooks with empty
 * bodies.
 */
namespace Veltelix
{
    public class AllianceGiveLeadershipPanelContent : global::AllianceGiveLeadershipPanelContent
    {
        public AllianceGiveLeadershipPanelContent()
        {
        }

        protected override void AddBigSpacing()
        {
        }

        protected override void AddSmallSpacing()
        {
        }
    }
}
