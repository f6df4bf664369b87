/*
 * Adjusts hero characteristics spacing: 5 at the top, none at the bottom or between small scroll
 * items, and 2 for big scroll gaps. Each category background grows 40 on resize, then another 5
 * before its trailing 10-high spacer.
 */
using UnityEngine;

namespace Veltelix
{
	public class HeroCharacteristicsContent : global::HeroCharacteristicsContent
	{
		public HeroCharacteristicsContent()
		{
		}

		protected override void AddTopSpacing()
		{
			AddChild(new SpacingControl(0, 5));
		}

		protected override void CategoryItemResize(HeroCharacteristicsCategoryItem categoryItem)
		{
			categoryItem.BackgroundHeight += 40;
		}

		protected override void CategoryBottomSpacing(Scroll scroll, HeroCharacteristicsCategoryItem categoryItem)
		{
			categoryItem.BackgroundHeight += 5;
			scroll.AddChild(new SpacingControl(0, 10));
		}

		protected override void AddBigScrollSpacing(Scroll scroll)
		{
			scroll.AddChild(new SpacingControl(0, 2));
		}

		protected override void AddSmallScrollSpacing(Scroll scroll)
		{}

		protected override void AddBottomSpacing()
		{
		}
	}
}
