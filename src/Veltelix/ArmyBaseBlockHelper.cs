/*
 * Computes an army block's preferred size: a fixed width of 750, with height taken from measured
 * content plus padding and the hero section.
 */
using UnityEngine;

namespace Veltelix
{
	public class ArmyBaseBlockHelper : IArmyBaseBlockHelper
	{
		public Point GetPreferableSize(ArmyBaseBlock block)
		{
			Bounds contentBound = NGUIMath.CalculateRelativeWidgetBounds(block.ContentTransform);
			var marchDetailsBlock = block as MarchDetailsArmy;
			var bonus = 0;
			if (marchDetailsBlock != null)
			{
				 // March details with no info shrink by 15, e.g. content 100 and hero 0 give 100 +
				 // 64 + 0 - 15 = 149.
				 bonus = marchDetailsBlock.NoInfo ? -15 : 0;
			}
			return new Point(
					750,
					Mathf.RoundToInt(contentBound.size.y + 64f + block.HeroBlockHeight + bonus));
		}
	}
}
