/*
 * Passes 560 to the base dialog constructor; the top and bottom spacing hooks add nothing.
 */
namespace Veltelix
{
    public class NotEnoughMoneyDialog : global::NotEnoughMoneyDialog
    {       
        public NotEnoughMoneyDialog() : base(560)
        {
        }

        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }


    }
}
