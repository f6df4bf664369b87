/*
 * Formats bookmark coordinates with colored labels. For point (12, 34) the visible text reads
 * "x:12; y:34".
 */
namespace Veltelix
{
    public class LocationEditBookmarkBlock : global::LocationEditBookmarkBlock
    {
        public LocationEditBookmarkBlock()
        {
        }

        protected override string GetFormatForLocationCoords(Point point)
        {
            return string.Format("[c9892b]x:[-][c6c2c2]{0};[-] [c9892b]y:[-][c6c2c2]{1}[-]", point.X, point.Y);
        }
    }
}
