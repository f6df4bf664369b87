/*
 * Wonder info control that places the info text at y -15 when reinforcements can be sent and -45
 * otherwise. Normal and protected states use the same color.
 */
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix
{
    public class WonderInfoControl : global::WonderInfoControl
    {
        public WonderInfoControl()
        {
        }

        protected override void SetInfoTextPosition()
        {
            InfoPosition = new Vector3(0, (CanSendReinforce) ? -15 : -45);
        }

        protected override string NormalColor
        {
            get { return "[838181]"; }
        }

        protected override string UnderProtectionColor
        {
            get { return "[838181]"; }
        }
    }
}
