/*
 * Overrides the base requirement item panel so that no top border is added.
 */
namespace Veltelix
{
    public class LocationBookmarkRequirementItemPanel : global::LocationBookmarkRequirementItemPanel
    {
        protected override void AddTopBorder()
        {
        }
    }
}
