/*
 * Research-in-progress content that supplies its top border, description spacing and bottom border
 * as VBorderSpacingControl instances of 24, 18 and 18.
 */
namespace Veltelix
{
    public class ResearchIsInProgressWithSecondResearcherContent : global::ResearchIsInProgressWithSecondResearcherContent
    {
        private DynamicControl _topBorder;
        private DynamicControl _descriptionSpacing;
        private DynamicControl _bottomBorder;

        public ResearchIsInProgressWithSecondResearcherContent()
        {
        }

        protected override void AddTopBorder()
        {
            // Each spacer is created once and cached in its field. Repeated calls add the same
            // instance again rather than a new one.
            if (_topBorder == null)
            {
                _topBorder = new VBorderSpacingControl(24);
            }
            AddChild(_topBorder);
        }

        protected override void AddDescriptionSpacing()
        {
            if (_descriptionSpacing == null)
            {
                _descriptionSpacing = new VBorderSpacingControl(18);
            }
            AddChild(_descriptionSpacing);
        }

        protected override void AddBottomBorder()
        {
            if (_bottomBorder == null)
            {
                _bottomBorder = new VBorderSpacingControl(18);
            }
            AddChild(_bottomBorder);
        }
    }
}
