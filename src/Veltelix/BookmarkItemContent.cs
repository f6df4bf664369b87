/*
 * Bookmark item content with a fixed preferred size of 752 by 170.
 */
using UnityEngine;

namespace Veltelix
{
    public class BookmarkItemContent : global::BookmarkItemContent
    {
        

        public BookmarkItemContent(Data.BookmarkData data) : base(data)
        {
        }

        public override Point PreferableSize
        {
            get { return new Point(752, 170); }
        }
    }
}
