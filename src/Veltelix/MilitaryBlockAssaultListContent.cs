/*
 * Assault list content that adds a top border and drops the bottom border and the scroll spacing.
 */
namespace Veltelix
{

	public class MilitaryBlockAssaultListContent : global::MilitaryBlockAssaultListContent
	{
		public MilitaryBlockAssaultListContent()
		{}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl(true));
		}

		protected override void AddBottomBorder()
		{
		}

		protected override void AddScrollSpacing()
		{
		}
	}
}
