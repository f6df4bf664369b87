/*
 * Formats boost item counts with the shared formatter, using zero decimals and a comma separator.
 */
namespace Veltelix
{
    public class BoostItemHelper : IBoostItemHelper
    {
        public string GetItemCount(int itemCount)
        {
            return Helper.FormatNumberWithSeparator(itemCount, 0, ",", false);
        }
    }
}
