/*
 * Lays out a wall message: the text starts 540 wide, and the icon and text shift right when the
 * checkbox is shown.
 */
using Data;
using DynamicLoadingFromAssetBundleAssetBundle;
using TransparentEffectLibrary;
using UnityEngine;
using EZData;
using Action = System.Action;

namespace Veltelix
{
    public class AllianceWallMessageControl : global::AllianceWallMessageControl
    {
        public AllianceWallMessageControl(int allianceId, AllianceWallMessageData messageData) : base(allianceId, messageData)
        {
        }

        /// <summary>
        /// The width grows by 70 without the checkbox and by 45 without the remove button. For
        /// example, neither shown gives 540 + 70 + 45 = 655, while both shown keep 540.
        /// </summary>
        protected override void SetWidgetsPositionAndSize(bool checkboxEnable, bool removeButtonEnable)
        {
            MessageWidth = 540;
            if (checkboxEnable)
            {
                IconBlockPosition = new Vector3(75f, -13f);
                MessagePosition = new Vector3(154f, -52f);
            }
            else
            {
                IconBlockPosition = new Vector3(8f, -13f);
                MessageWidth += 70;
                MessagePosition = new Vector3(87f, -52f);
            }
            if (!removeButtonEnable)
            {
                MessageWidth += 45;
            }
        }
    }
}
