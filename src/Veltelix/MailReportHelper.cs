/*
 * Report-mail layout hooks for this namespace. They drop several spacing steps, lay battle units
 * out six per line, and place ReportMailImage at the top of the scroll. They also choose the
 * alliance info block by location type.
 */
using Data;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class MailReportHelper : global::MailReportHelper
    {
        public MailReportHelper()
        {
        }
        
        /// <summary>
        /// No image is added here. AddTopControl adds ReportMailImage to the scroll.
        /// </summary>
        public override void AddReportMailImage(Scroll scroll)
        {
        }

        public override int GetUnitCountInLine()
        {
            return 6;
        }

        public void AddSpacingBeforeBattleUnits(Scroll scroll)
        {
        }

        public override void AddSpacingBeforeDetails(Scroll scroll)
        {
        }

        public override void AddCommonBlockSpacing(Scroll scroll)
        {
        }

        public override void AddAllianceInfoBlock(bool isAttackerMine, DynamicControl h, LocationType locationType)
        {
            // Abandoned mines get this namespace's block with its info-exists flag forced to
            // false. Every other location type uses the global block with its own default.
            if (locationType != LocationType.AbandonedMine)
            {
                h.AddChild(new global::UserAllianceInfoBlock(isAttackerMine));
            }
            else
            {
                h.AddChild(new UserAllianceInfoBlock(isAttackerMine, false));
            } 
        }

        public override void AddTopControl(Scroll scroll)
        {
            scroll.AddChild<ReportMailImage>();
        }

        public override DynamicControl CreateEmptyBlock()
        {
            return new SpacingControl(382, 1);
        }
    }
}
