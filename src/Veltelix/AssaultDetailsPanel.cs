/*
 * Assault details layout with a top border only; the middle, bottom and scroll spacing overrides
 * are left empty so that spacing is left out.
 */
namespace Veltelix
{
    class AssaultDetailsPanel : global::AssaultDetailsPanel
    {
        protected override void AddTopBorder(DynamicControl layout)
        {
            layout.AddChild(new TopBorderControl());
        }

        protected override void AddMiddleSpacing(DynamicControl layout)
        {
            // do nothing
        }

        protected override void AddBottomBorder(DynamicControl layout)
        {
            // do nothing
        }

        protected override void AddScrollSpacing(DynamicControl layout)
        {
            //do nothing
        }
    }
}
