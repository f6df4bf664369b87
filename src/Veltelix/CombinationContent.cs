/*
 * Adds a TopBorderControl built with true as the content's top border.
 */
namespace Veltelix
{
    public class CombinationContent : global::CombinationContent
    {
        protected override void AddTopBorderControl()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
