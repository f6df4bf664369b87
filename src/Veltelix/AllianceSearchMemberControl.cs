/*
 * Sets the info title from the localized no-player-in-clan format string, with the searched member
 * name filled in, each part wrapped in its own colour tag.
 */
using I2.Loc;

namespace Veltelix
{
    public class AllianceSearchMemberControl : global::AllianceSearchMemberControl
    {
        public AllianceSearchMemberControl()
        {
        }

        protected override void SetInfoTitle(string memberName)
        {
            InfoTitle = string.Format("[838181]" + Language.Alliance_PlayerIn_TransferPower_Screen.NoPlayerInClan + "[-]", "[c6c2c2]" + memberName + "[-]");
        }
    }
}
