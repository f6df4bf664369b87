/*
 * Building content helper that adds a top border before the scroll and nothing after it.
 */
namespace Veltelix
{
    public class CommonBuildingContentHelper : global::CommonBuildingContentHelper
    {
        public override void BeforeScrollSpacing(DynamicControl control)
        {
            control.AddChild(new TopBorderControl());
        }

        public override void AfterScrollSpacing(DynamicControl control)
        {
            
        }
    }
}
