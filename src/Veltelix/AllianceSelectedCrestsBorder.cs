/*
 * Builds the base controls first, then moves the border to a fixed local position of (-266, -253).
 */
using UnityEngine;

namespace Veltelix
{
    public class AllianceSelectedCrestsBorder : global::AllianceSelectedCrestsBorder
    {       
        public AllianceSelectedCrestsBorder()
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            Position = new Vector3(-266f, -253f, 0);
        }
    }
}
