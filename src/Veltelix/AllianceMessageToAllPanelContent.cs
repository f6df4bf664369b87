/*
 * Content variant whose top spacing hook adds nothing.
 */
namespace Veltelix
{
    public class AllianceMessageToAllPanelContent : global::AllianceMessageToAllPanelContent
    {       
        public AllianceMessageToAllPanelContent()
        {
        }

        protected override void AddTopSpacing()
        {
        }
    }
}
