/*
 * Embassy class list with a top border. It adds a start spacer in the scroll whose height depends
 * on the panel mode, and no other spacing.
 */
using Point = Zigfrid.EasyDynamicPanels.Point;

namespace Veltelix
{
    public class EmbassyClassListContent : global::EmbassyClassListContent
    {
        public EmbassyClassListContent(bool showAssaultTeams = false, bool isWorldWonderPanel = false) : base(showAssaultTeams, isWorldWonderPanel)
        {
        }

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void AddSpacingBeforeCapacity()
        {
            // nothing
        }

        /// <summary>
        /// A world wonder panel gets no spacer. Otherwise the spacer is 23 high without assault
        /// teams and 6 high with them.
        /// </summary>
        protected override void AddStartBlocksToScroll()
        {
            if (_isWorldWonderPanel)
            {
                return;
            }

            if (!_showAssaultTeams)
            {
                _scroll.AddChild(new VBorderSpacingControl(23));
            }
            else
            {
                _scroll.AddChild(new VBorderSpacingControl(6));
            }
        }

        protected override void AddAfterScrollSpacing()
        {
            // nothing
        }
    }
}
