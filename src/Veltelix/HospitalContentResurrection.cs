/*
 * Resurrection tab content with a top border, no separator, a spacer 3 high at the bottom and a
 * spacer 25 high in the scroll.
 */
using Point = Zigfrid.EasyDynamicPanels.Point;

namespace Veltelix
{
    public class HospitalContentResurrection : global::HospitalContentResurrection
    {
        public HospitalContentResurrection() : base("EmptyControlWithBackground")
        {
        }

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void AddSeparator()
        {
            // nothing
        }

        protected override void AddBottomBorder()
        {
            AddChild(new SpacingControl(0, 3));
        }

        protected override void AddScrollSeparator(Zigfrid.EasyDynamicPanels.DynamicControl layout)
        {
            layout.AddChild(new VBorderSpacingControl(25));
        }
    }
}
