/*
 * Hero inventory content on the background-and-top-border prefab, with a top border and a 7-high
 * spacer on top and no bottom or between-item spacing.
 */
namespace Veltelix
{
	public class HeroInventoryPanelContent : global::HeroInventoryPanelContent
	{
		public HeroInventoryPanelContent() : base("EmptyControlWithBackgroundAndTopBorder")
		{}

		protected override void AddTopControl()
		{
			AddChild(new TopBorderControl(true));
			AddChild(new VBorderSpacingControl(7));
		}

		protected override void AddBottomSpacing()
		{
		}

		protected override void AddBetweenItemsSpacing()
		{}
	}
}
