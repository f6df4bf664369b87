/*
 * Jewel safe content laid out five tiles per line, with a two-flag top border and a 10-high spacer
 * on top and no horizontal, first or bottom spacing.
 */
namespace Veltelix
{
	public class JewelrySafeContent : global::JewelrySafeContent
	{
		public JewelrySafeContent()
		{
		}

		protected override void AddHorizontalSpacing(HorizontalLayout layout)
		{
		}

		protected override int GetTilesInLineCount()
		{
			return 5;
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl(true, true));
			AddChild(new VBorderSpacingControl(10));
		}

		protected override void AddBottomBorder()
		{
		}

		protected override void CreateFirstSpacing(DynamicControl layout)
		{
		}
	}
}
