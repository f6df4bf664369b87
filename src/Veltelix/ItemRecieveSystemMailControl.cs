/*
 * Item-received system-mail control with controller-based sizing and its own role-change message
 * formatting.
 */
using Data;
using UnityEngine;

namespace Veltelix
{
    public class ItemRecieveSystemMailControl : global::ItemRecieveSystemMailControl
    {
        public ItemRecieveSystemMailControl()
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

        protected override string FormatAllianceChangeRole()
        {
            // The message is indexed by the mail's own subtype rather than a fixed one. The
            // alliance tag and name come from System.Alliance and fill the first placeholder on a
            // new line.
            return " [838181]" + string.Format(Language.Types_Of_System_Messages.Message[(int) Mail.System.SubType], "\n[c6c2c2][" + this.System.Alliance.Tag + "] " + this.System.Alliance.Name + "[-]") + "[-] ";
        } 
    }
}
