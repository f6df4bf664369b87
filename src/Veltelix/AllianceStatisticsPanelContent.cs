/*
 * Statistics content variant with no top or bottom spacing and a TopBorderControl(true) top
 * border. Its scroll spacers are 5 units when small and 10 otherwise, and they are added to the
 * scroll rather than to the content.
 */
using Data;

namespace Veltelix
{
    public class AllianceStatisticsPanelContent : global::AllianceStatisticsPanelContent
    {       
        public AllianceStatisticsPanelContent(int allianceId, bool useBackground)
            : base(allianceId, useBackground)
        {
        }

        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void AddScrollSpacing(bool small)
        {
            Scroll.AddChild(new VBorderSpacingControl(small ? 5 : 10));
        }
    }
}
