/*
 * Report mail dialog built on the "EmptyControl" prefab, with both the spacing above the content
 * and the spacing after the scroll left out.
 */
namespace Veltelix
{
    public class ReportMailDialog : global::ReportMailDialog
    {
        public ReportMailDialog() : base("EmptyControl")
        {
        }

        protected override void AddUpSpacing()
        {
        }

        protected override void AddAfterScrollSpacing()
        {
        }
    }
}
