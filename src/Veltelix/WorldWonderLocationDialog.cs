/*
 * Wonder location dialog variant whose top spacing hook adds nothing.
 */
namespace Veltelix
{
    public class WorldWonderLocationDialog : global::WorldWonderLocationDialog
    {
        public WorldWonderLocationDialog()
        {
        }

        protected override void TopSpacing()
        {
        }
    }
}
