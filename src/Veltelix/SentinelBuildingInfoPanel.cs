/*
 * Styles the sentinel building info panel: a background using the "BackgroundControlWithPaper"
 * texture id, a top border and 15 units of spacing inside it, 10 units at the top of the scroll,
 * and no spacing before items.
 */
namespace Veltelix
{
    public class SentinelBuildingInfoPanel : global::SentinelBuildingInfoPanel
    {
        protected override BackgroundControl CreateBackground()
        {
            return new BackgroundControl(backgroundTextureId: "BackgroundControlWithPaper");
        }

        protected override void BackgroundTopSpacing(DynamicControl control)
        {
            control.AddChild(new TopBorderControl());
            control.AddChild(new VBorderSpacingControl(15));
        }

        protected override void ScrollTopSpacing()
        {
            AddChildToScroll(new VBorderSpacingControl(10));
        }

        protected override void BeforeItemsSpacing()
        {
        }
    }
}
