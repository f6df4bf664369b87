/*
 * Skin change panel whose top border is a TopBorderControl built with true.
 */
namespace Veltelix
{
	public class ChangeSkinPanel : global::ChangeSkinPanel
	{
		public ChangeSkinPanel()
		{}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl(true));
		}
	}
}
