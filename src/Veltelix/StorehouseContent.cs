/*
 * Storehouse content on the background prefab with offset, with a top border and no horizontal
 * spacing in its layout.
 */
namespace Veltelix
{
    public class StorehouseContent : global::StorehouseContent
    {
        public StorehouseContent()
            : base("EmptyControlWithBackgroundWithOffset133")
        {
        }

        protected override void AddTopControls()
        {
            AddChild(new TopBorderControl());
        }

        protected override void AddHorizontalSpacing(FlexibleHorizontalLayout layout)
        {
            // do nothing
        }
    }
}
