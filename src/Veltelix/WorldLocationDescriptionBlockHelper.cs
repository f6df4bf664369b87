/*
 * Coordinate format string that is underlined when isLink is true; {0} and {1} take x and y.
 */
namespace Veltelix
{
    public class WorldLocationDescriptionBlockHelper : IWorldLocationDescriptionBlockHelper
    {
        public WorldLocationDescriptionBlockHelper()
        {
        }

        public string GetCoordFormat(bool isLink = true)
        {
            return (isLink) ? "[u]x: {0},y: {1}[/u]" : "x: {0},y: {1}";
        }
    }
}
