/*
 * Hero appearance content: builds the colour-tagged description naming the skin item, adds no
 * empty skin slots, and springs the skin scroll to a position set by _skinItemsScroll.
 */
using UnityEngine;

using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class ChangeSkinContent : global::ChangeSkinContent
	{
		private const int SKIN_TILE_WIDTH = 112;
		private const int SCROLL_VIEW_CENTER_X = -61;

		private const int SCROLL_VIEW_CENTER_Y = -50;

		public ChangeSkinContent()
		{
		}

		protected override void SetDescriptionText()
		{
			Description = "[818080]" +
						  string.Format(
										Language.PalaceWarrior_ChangeHeroAppearance_Screen.
												WithHelpOfItemChangingAppearanceYouAtAnyTimeCanChangeLookOfYourHero,
										"[C6C2C2]" +
										"[b]" +
										Language.Items.Name[(int) ItemType.HeroSkinItem] +
										"[/b]" +
										"[-]") + "[-]";
		}

		protected override void AddEmptySkins()
		{
		}

		protected override void ScrollIcons(UIScrollView scroll)
		{
			// The target y is _skinItemsScroll times the tile width minus the centre offset; e.g.
			// 2 gives 2*112 + 50 = 274, with x fixed at -61 and spring strength 1000.
			SpringPanel.Begin(scroll.panel.gameObject,
			                  new Vector3(SCROLL_VIEW_CENTER_X,
			                              _skinItemsScroll*SKIN_TILE_WIDTH - SCROLL_VIEW_CENTER_Y),
			                  1000);
		}
	}
}
