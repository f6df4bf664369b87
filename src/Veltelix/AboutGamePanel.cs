/*
 * Sets up the about-game panel: a background control built with its own panel, a top border
 * control, and an info block added inside the background whose height is flexible.
 */
namespace Veltelix
{
    public class AboutGamePanel : global::AboutGamePanel
    {
        protected override DynamicControl CreateBackground()
        {
            return AddChild(new BackgroundControlWithPanel("AboutGame/BackHelp"));
        }

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl());
        }

        protected override void AddInfoBlock(DynamicControl bg)
        {
            bg.AddChild(new AboutGameBlock()).IsFlexibleHeight = true;
        }
    }
}
