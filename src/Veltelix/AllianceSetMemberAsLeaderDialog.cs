/*
 * Passes 565 and 530 to the base dialog constructor and changes nothing else.
 */
namespace Veltelix
{
    public class AllianceSetMemberAsLeaderDialog : global::AllianceSetMemberAsLeaderDialog
    {
        public AllianceSetMemberAsLeaderDialog() : base(565, 530)
        {
        }
    }
}
