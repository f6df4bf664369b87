/*
 * Order panel variant whose top and bottom spacing hooks are both empty, so neither spacer is
 * added.
 */
namespace Veltelix
{
    public class AllianceMarketOrderPanel : global::AllianceMarketOrderPanel
    {
        public AllianceMarketOrderPanel()
        {
        }

        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }
    }
}
