/*
 * Adds a top border to the shop panel itself, 8 units of spacing at the background's top, and
 * nothing after the scroll.
 */
namespace Veltelix
{
  public class ResourcesShopPanel : global::ResourcesShopPanel
  {
    protected override void TopSpacing()
    {
      AddChild(new TopBorderControl());
    }

    protected override void BackgroundTopSpacing(DynamicControl control)
    {
      control.AddChild(new VBorderSpacingControl(8));
    }

    protected override void AddAfterScrollSpacing(DynamicControl background)
    {
    }
  }
}
