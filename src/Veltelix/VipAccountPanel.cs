/*
 * Adds a top border before the VIP account scroll and nothing after it.
 */
namespace Veltelix
{
    public class VipAccountPanel : global::VipAccountPanel
    {
        protected override void AddBeforeScrollSpacing(DynamicControl bg)
        {
            bg.AddChild(new TopBorderControl());
        }

        protected override void AddAfterScrollSpacing(DynamicControl bg)
        {
        }
    }
}
