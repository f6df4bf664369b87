/*
 * System-mail info control that sizes itself through an optional size controller. It also formats
 * the leader-removed-user message with the alliance tag and name.
 */
using Data;
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix
{
    public class InfoSystemMailControl : global::InfoSystemMailControl
    {
        public InfoSystemMailControl(string prefabName) : base(prefabName)
        {
        }

        public override Point PreferableSize
        {
            get
            {
                if (_preferableSizeController != null)
                {
                    return _preferableSizeController.GetSize(this);
                }
                return base.PreferableSize;
            }
        }

        protected override string FormatUserDeleteByLeaderInfo()
        {
            // The localized UserDeleteByLeader text is wrapped in NGUI color tags. Its first
            // placeholder receives "[Tag] Name" on a new line, so a tag of ABC and a name of North
            // give "[ABC] North" in the second color.
            return " [838181]" + string.Format(Language.Types_Of_System_Messages.Message[(int)SystemMailType.UserDeleteByLeader], "\n[c6c2c2][" + Alliance.Tag + "] " + Alliance.Name + "[-]") + "[-] ";
        }
    }
}
