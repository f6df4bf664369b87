/*
 * Block showing how many bookmarks are used out of the allowed amount, through two EZData int
 * properties. Both values are read from the current user after the base CreateControls and again
 * after each base UpdateBookmarks. This keeps bound labels in step whenever bookmarks are added or
 * removed.
 */
using EZData;

namespace Veltelix
{
    public class BookmarksMoreItemsBlock : global::BookmarksMoreItemsBlock
    {
        readonly Property<int> _privateUsedCountBookmarksProperty = new Property<int>();
        readonly Property<int> _privateMaxCountBookmarksProperty = new Property<int>();
        
        public Property<int> UsedCountBookmarksProperty
        {
            get { return _privateUsedCountBookmarksProperty; }
        }

        public int UsedCountBookmarks
        {
            get { return UsedCountBookmarksProperty.GetValue(); }
            set { UsedCountBookmarksProperty.SetValue(value); }
        }

        public Property<int> MaxCountBookmarksProperty
        {
            get { return _privateMaxCountBookmarksProperty; }
        }

        public int MaxCountBookmarks
        {
            get { return MaxCountBookmarksProperty.GetValue(); }
            set { MaxCountBookmarksProperty.SetValue(value); }
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            // Used is the number of stored bookmarks; max is the user's BookmarkQuantity.
            UsedCountBookmarks = CoreBase.Game.User.Bookmarks.Values.Count;
            MaxCountBookmarks = CoreBase.Game.User.BookmarkQuantity;
        }
        
        public override void UpdateBookmarks()
        {
            base.UpdateBookmarks();
            
            UsedCountBookmarks = CoreBase.Game.User.Bookmarks.Values.Count;
            MaxCountBookmarks = CoreBase.Game.User.BookmarkQuantity;
        }

        protected override string GetFormatUsedBookmarks()
        {
            // Both formats are a bare "{0}", so the numbers appear with no extra text or markup
            // around them.
            return "{0}";
        }

        protected override string GetFormatTotalBookmarks()
        {
            return "{0}";
        }
    }
}
