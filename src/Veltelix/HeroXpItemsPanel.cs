/*
 * Hero XP items panel with a top border, a 5-high spacer inside the background, and no bottom or
 * between-row spacing.
 */
namespace Veltelix
{
	public class HeroXpItemsPanel : global::HeroXpItemsPanel
	{
		public HeroXpItemsPanel()
		{}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl(true));
		}

		protected override void AddTopSpacing()
		{
			_background.AddChild(new VBorderSpacingControl(5));
		}

		protected override void AddBottomSpacing()
		{}

		protected override void AddSpacing()
		{
		}
	}
}
