/*
 * Not-enough-power panel variant whose top and bottom border hooks add nothing to the background
 * control.
 */
using UnityEngine;

namespace Veltelix
{
    class NotEnoughPowerPanel : global::NotEnoughPowerPanel
    {
        protected override void AddTopBorder(DynamicControl bg)
        { }

        protected override void AddBottomBorder(DynamicControl bg)
        { }
    }

}
