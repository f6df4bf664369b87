/*
 * Caption control for system mails whose PreferableSize comes from the attached size controller
 * when one is set, and otherwise from the base size calculation.
 */
using UnityEngine;

namespace Veltelix
{
    public class InfoCaptionSystemMailControl : global::InfoCaptionSystemMailControl
    {
        public InfoCaptionSystemMailControl(string prefabName) : base(prefabName)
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
    }
}
