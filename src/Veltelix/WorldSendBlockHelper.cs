/*
 * Builds the count text as last / max, each part formatted by Helper.FormatNumberWithSeparator
 * with ',' as the separator and wrapped in color tags.
 */
namespace Veltelix
{
    public class WorldSendBlockHelper : IWorldSendBlockHelper
    {
        public WorldSendBlockHelper()
        {
        }

        public string GetCountText(int lastCount, int maxCount)
        {
            return string.Format("[461E1A]{0}[461E1A] / [6B3005]{1}", Helper.FormatNumberWithSeparator(lastCount, 0, ","),
                Helper.FormatNumberWithSeparator(maxCount, 0, ","));
        }
    }
}
