
/*
 * Formats the order price as the total price and the points, each comma-grouped by the helper,
 * separated by a slash and wrapped in colour tags.
 */
namespace Veltelix
{
    public class AllianceMarketOrderBlock : global::AllianceMarketOrderBlock
    {
        public AllianceMarketOrderBlock(int substate) : base(substate)
        {
        }

        protected override void SetPrice(int totalPrice, int points)
        {
            Price = "[6b3005]" + Helper.FormatNumberWithSeparator(totalPrice, 0, ",", false) + "[461e1a]/" + Helper.FormatNumberWithSeparator(points, 0, ",", false) + "[-][-]";
        }
    }
}
