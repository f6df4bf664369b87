/*
 * Jewel inlay content that uses a background prefab by default, with a top border plus an 8-high
 * spacer when the info section is off, and no category or bottom borders.
 */
namespace Veltelix
{
	public class JewelryInlayContent : global::JewelryInlayContent
	{
		public JewelryInlayContent(bool withInfo = true, string prefab = "EmptyControlWithBackground")
				: base(withInfo, prefab)
		{
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl(true));
			if (!_withInfo)
			{
				AddChild(new VBorderSpacingControl(8));
			}
		}

		protected override void AddCategoriesBorder()
		{
		}

		protected override void AddBottomBorder()
		{
		}
	}
}
