/*
 * Jewelry combining content whose top border is a TopBorderControl.
 */
namespace Veltelix
{
	public class JewelryCombintionContent : global::JewelryCombintionContent
	{
		public JewelryCombintionContent()
		{
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl(true));
		}
	}
}
