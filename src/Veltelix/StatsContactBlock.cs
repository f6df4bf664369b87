/*
 * Contact block that passes 50 to the base and reports its unblock-contact close button as always
 * visible.
 */
namespace Veltelix {
    public class StatsContactBlock : global::StatsContactBlock {
        public StatsContactBlock() : base(50) {
        }

        public override bool UnblockContactCloseButtonVisible {
            get {
                return true;
            }
        }
    }
}
