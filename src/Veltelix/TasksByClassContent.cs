/*
 * Tasks content for one task class. The top spacing and the empty-task spacing are both
 * TopBorderControls, and the panel, refresh and bottom spacing hooks add nothing.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class TasksByClassContent : global::TasksByClassContent
    {
        public TasksByClassContent(TaskClass taskClass) : base(taskClass)
        {
        }

        protected override void FillPanelTopSpacing()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void FillPanelSpacing()
        {
        }

        protected override void EmptyTaskSpacing()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void FillRefreshSpacing()
        {
        }

        protected override void FillBottomSpacing()
        {
        }
    }
}
