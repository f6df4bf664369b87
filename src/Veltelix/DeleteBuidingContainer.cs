/*
 * Building deletion container with a height of 585 that adds the destroy block after the base
 * controls.
 */
using DictionaryInfo = global::DictionaryInfo;
using Point = Zigfrid.EasyDynamicPanels.Point;

namespace Veltelix
{
    public class DeleteBuidingContainer : global::DeleteBuidingContainer
    {
        public DeleteBuidingContainer() : base(new Point(DynamicDialogConst.Width, 585, 0))
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // Added after base.CreateControls, so the destroy block follows every base control.
            AddChild(IoCSetup.Resolve<DeleteBuildingDestroyBlock>());
        }
    }
}
