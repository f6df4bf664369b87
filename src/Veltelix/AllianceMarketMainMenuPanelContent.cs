/*
 * Market menu content variant whose top spacing and scroll spacing hooks are both empty, so
 * neither spacer is added.
 */
namespace Veltelix
{
    public class AllianceMarketMainMenuPanelContent : global::AllianceMarketMainMenuPanelContent
    {
        public AllianceMarketMainMenuPanelContent(bool useBackground) : base(useBackground)
        {
        }

        protected override void AddTopSpacing()
        {
        }

        protected override void AddScrollSpacing()
        {
        }
    }
}
