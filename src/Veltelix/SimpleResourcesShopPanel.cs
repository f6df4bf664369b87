/*
 * Puts a top border and 5 units of top spacing into the simple resources shop background, and adds
 * no bottom spacing.
 */
namespace Veltelix
{
    public class SimpleResourcesShopPanel : global::SimpleResourcesShopPanel
    {
        protected override void AddTopControl(DynamicControl bg)
        {
            bg.AddChild(new TopBorderControl());
        }

        protected override void AddBottomSpacing(DynamicControl bg)
        {

        }

        protected override void AddTopSpacing(DynamicControl bg)
        {
            bg.AddChild(new VBorderSpacingControl(5));
        }
    }
}
