/*
 * Bookmark item that uses a fixed icon path and returns the same color tag for enemy and own
 * kingdoms, so both are shown alike.
 */
using UnityEngine;

namespace Veltelix
{
    public class BookmarkItem : global::BookmarkItem
    {
        private const string EnemyKingdom = "[6B3005]";
        private const string MyKingdom = "[6B3005]";

        public BookmarkItem(Data.BookmarkData data)
            : base(data)
        {
            
        }

        protected override string GetIconPath()
        {
            return "container/iconBackground/icon";
        }

        protected override string GetEnemyKingdomColor()
        {
            return EnemyKingdom;
        }

        protected override string GetMyKingdomColor()
        {
            return MyKingdom;
        }
    }
}
