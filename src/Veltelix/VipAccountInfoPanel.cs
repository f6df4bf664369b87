/*
 * Gives the VIP account info panel a background with the "BackgroundControlTopBorder" texture id,
 * a top border control before the main content, and nothing after it.
 */
namespace Veltelix
{
    public class VipAccountInfoPanel : global::VipAccountInfoPanel
    {
        protected override void AddControlsBeforeMainContent(DynamicControl bg)
        {
            bg.AddChild(new TopBorderControl());
        }

        protected override void AddControlsAfterMainContent(DynamicControl bg)
        {
        }

        protected override DynamicControl AddBackground()
        {
            return AddChild(new BackgroundControl(backgroundTextureId: "BackgroundControlTopBorder"));
        }
    }
}
