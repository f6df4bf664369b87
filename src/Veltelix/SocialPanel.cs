/*
 * Social panel layout with no up or after-description spacing and a TopBorderControl at the top.
 * Each horizontal row gets a SpacingControl(20, 0) spacer.
 */
using Assets.Code.CoreBase;

namespace Veltelix
{
    public class SocialPanel : Social.SocialPanel
    {
        public SocialPanel()
        {
        }

        protected override void AddUpSpacing(DynamicControl bg)
        {
        }

        protected override void AddSpacingAfterDescription(DynamicControl bg)
        {
        }

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void AddHorizontalSpacing(DynamicControl horizontal)
        {
            horizontal.AddChild(new SpacingControl(20, 0));
        }
    }
}
