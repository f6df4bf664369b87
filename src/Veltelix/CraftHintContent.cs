/*
 * Craft hint variant whose arrow is shifted -35 vertically and whose background is widened by 88.
 */
namespace Veltelix
{
	public class CraftHintContent : global::CraftHintContent
	{
		public CraftHintContent(int depth, HintTarget model) : base(depth, model)
		{}

		protected override int GetArrowYOffset()
		{
			return -35;
		}

		protected override int GetBackgroundAdditionalWidth()
		{
			return 88;
		}
	}
}
