/*
 * Bookmarks layout that puts a top border where the upper spacing goes and leaves out the filter
 * and more-items spacing.
 */
namespace Veltelix
{
    public class BookmarksContent : global::BookmarksContent
    {
        protected override void AddUpSpacing()
        {
            AddChild(new TopBorderControl());
        }

        protected override void AddFilterBlockSpacing()
        {
            // add nothing
        }

        protected override void AddMoreItemsBlockSpacing()
        {
            // add nothing
        }
    }
}
