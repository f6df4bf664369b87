/*
 * Warning dialog built with the standard dialog width and a fixed height of 475. Its content is a
 * modal background holding a warning control built from the count stored in the dialog data.
 */
namespace Veltelix
{
    public class WorldMaxReinforcementWarningDialog : global::WorldMaxReinforcementWarningDialog
    {     
        public WorldMaxReinforcementWarningDialog() : base("EmptyDialogWithShading", new Point(DynamicDialogConst.Width, 475, 0))
        {
        }

        protected override void AddContent()
        {
            var bg = new ModalBackground();
            AddChild(bg);
            var count = Data.Get<int>("count");
            var content = new WorldMaxReinforcementWarningControl(count);
            bg.AddChild(content);
        }
    }
}
