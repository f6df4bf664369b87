/*
 * Armor details built on the base-and-top-border prefab, with a top border control and the jewel
 * block placed inside the scroll.
 */
namespace Veltelix
{
    public class ArmorDetailsContent : global::ArmorDetailsContent
    {
        public ArmorDetailsContent()
            : base("EmptyControlWithBackgroundAndTopBorder")
        {

        }

        protected override void AddTopControls()
        {
            AddChild(new TopBorderControl());
        }

        protected override void AddJewelBlock()
        {
            _scroll.AddChild(new ArmorJewelBlock());
        }
    }
}
