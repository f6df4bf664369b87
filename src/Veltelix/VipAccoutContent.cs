/*
 * Adds a 0-by-2 spacer after the description and no spacing before the VIP levels block.
 */
using UnityEngine;

namespace Veltelix
{
	public class VipAccoutContent : global::VipAccoutContent
	{
		protected override void AddAfterDescriptionBlockSpacing()
		{
            _scroll.AddChild(new SpacingControl(0 , 2));
		}
		
		protected override void AddVipLevelsBlockSpacing()
		{
		}
		
	}
}
