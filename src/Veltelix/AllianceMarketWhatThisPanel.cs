/*
 * Variant whose bottom spacing hook adds nothing to the background it is given.
 */
namespace Veltelix
{
    public class AllianceMarketWhatThisPanel : global::AllianceMarketWhatThisPanel
    {        
        public AllianceMarketWhatThisPanel()
        {
        }

        protected override void AddBottomSpacing(DynamicControl bg)
        {
        }
    }
}
