/*
 * Passes 568 and 584 to the base dialog constructor and changes nothing else.
 */
namespace Veltelix
{
    public class AllianceChangeNameDialog : global::AllianceChangeNameDialog
    {
        public AllianceChangeNameDialog() : base(568, 584)
        {
        }
    }
}
