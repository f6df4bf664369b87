/*
 * Market content variant whose top, bottom and top-bar spacing hooks are overridden with empty
 * bodies, so none of those spacers are added.
 */
using Action = System.Action;

namespace Veltelix
{
    public class AllianceMarketContent : global::AllianceMarketContent
    {   
        public AllianceMarketContent()
        {
        }

        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }

        protected override void AddTopBarSpacing()
        {
        }
    }
}
