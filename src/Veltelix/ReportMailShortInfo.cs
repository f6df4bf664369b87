/*
 * Sets ReportIcon to 11 for resource collection reports.
 */
namespace Veltelix
{
    public class ReportMailShortInfo : global::ReportMailShortInfo
    {
        protected override void SetResourceCollectIcon()
        {
            ReportIcon = 11;
        }
    }
}
