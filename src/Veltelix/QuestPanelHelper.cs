/*
 * Adds quest panel layout parts: a top border, 12 units of bottom border spacing and a
 * QuestDescriptionBlock; AddSpacing adds nothing.
 */
namespace Veltelix
{
    public class QuestPanelHelper : IQuestPanelHelper
    {
        public void AddTopBorder(DynamicControl layout)
        {
            layout.AddChild(new TopBorderControl());
        }

        public void AddBottomBorder(DynamicControl layout)
        {
            layout.AddChild(new VBottomBorderSpacingControl(12));
        }

        public void AddDescription(DynamicControl layout)
        {
            layout.AddChild(new QuestDescriptionBlock());
        }

        public void AddSpacing(DynamicControl layout)
        {
        }
    }
}
