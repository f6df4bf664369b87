
namespace Veltelix
{
    public class AllianceMarketOrderBlock : global::AllianceMarketOrderBlock
    {
        public AllianceMarketOrderBlock(int substate) : base(substate)
        {
        }

        protected override void SetPrice(int val1, int val2)
        {
            // Shown as two numbers with thousands separators, for example "1,000/2,500", in two
            // colours.
            Price = "[6b3005]" + Helper.FormatNumberWithSeparator(val1, 0, ",", false) + "[461e1a]/" + Helper.FormatNumberWithSeparator(val2, 0, ",", false) + "[-][-]";
        }
    }
}
