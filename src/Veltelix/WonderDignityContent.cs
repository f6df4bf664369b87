/*
 * Wonder dignity content whose top border is a TopBorderControl and whose top spacing hook is
 * empty.
 */
namespace Veltelix
{
    public class WonderDignityContent : global::WonderDignityContent
    {
        public WonderDignityContent()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void AddTopSpacing()
        {
        }
    }
}
