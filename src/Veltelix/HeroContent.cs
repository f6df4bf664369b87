/*
 * Hero content that adds a top border and leaves out the top and bottom spacing.
 */
namespace Veltelix
{
    public class HeroContent : global::HeroContent
    {
        protected override void TopBorder()
        {
            AddChild(new TopBorderControl());
        }

        protected override void AddTopSpacing()
        {
            // add nothing
        }

        protected override void AddBottomSpacing()
        {
            // add nothing
        }
    }
}
