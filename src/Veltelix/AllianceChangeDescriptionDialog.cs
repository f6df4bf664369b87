/*
 * Passes 565 and 414 to the base dialog constructor and changes nothing else.
 */
namespace Veltelix
{
    public class AllianceChangeDescriptionDialog : global::AllianceChangeDescriptionDialog
    {
        public AllianceChangeDescriptionDialog() : base(565, 414)
        {
        }
    }
}
