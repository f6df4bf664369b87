/*
 * Message-to-all control with a minimum field size of 725 by 450, an empty per-frame update, and
 * its own preferred-size rule.
 */
using UnityEngine;

namespace Veltelix
{
    public class AllianceMessageToAllControl : global::AllianceMessageToAllControl
    {
        public AllianceMessageToAllControl()
        {
            MinFieldHeight = 450;
            MinFieldWidth = 725;
        }

        protected override void FrameUpdate()
        {

        }

        /// <summary>
        /// Checks in order: an empty point without an instance; the size controller's answer when
        /// one is set; an empty point when both axes are flexible; the widget's size when the
        /// instance is inactive; otherwise the rounded bounds of all widgets under the instance. A
        /// flexible axis always reports 0 in the last two cases.
        /// </summary>
        public override Point PreferableSize
        {
            get
            {
                if (!Instance)
                {
                    return new Point();
                }

                if (_preferableSizeController != null)
                {
                    return _preferableSizeController.GetSize(this);
                }

                if (IsFlexibleWidth && IsFlexibleHeight)
                {
                    return new Point();
                }

                if (!Instance.activeInHierarchy && UIWidget)
                {
                    return new Point(IsFlexibleWidth ? 0 : UIWidget.width, IsFlexibleHeight ? 0 : UIWidget.height, 0);
                }

                Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(Instance.transform);

                return new Point(
                    Mathf.RoundToInt(IsFlexibleWidth ? 0 : bounds.size.x),
                    Mathf.RoundToInt(IsFlexibleHeight ? 0 : bounds.size.y),
                    0);
            }
        }
    }
}
