/*
 * Sets the points block height and the help-all position from whether a cooldown is shown: 130 and
 * y -235 with a cooldown, 65 and y -175 without.
 */
using UnityEngine;

namespace Veltelix
{
	public class AllianceHelpAllContent : global::AllianceHelpAllContent
	{
		public AllianceHelpAllContent()
		{
		}

        protected override void UpdatePositions()
        {
            PointsBlockHeight = HasCooldown ? 130 : 65;
            HelpAllPosition = new Vector3(375, HasCooldown ? -235 : -175, 0);
        }
	}
}
