/*
 * Hint variant whose arrow is offset -35 vertically and whose background is widened by 35.
 */
namespace Veltelix
{
	public class HintContent : global::HintContent
	{
		public HintContent(int depth, HintTarget model) : base(depth, model)
		{}

		protected override int GetArrowYOffset()
		{
			return -35;
		}

		protected override int GetBackgroundAdditionalWidth()
		{
			return 35;
		}
	}
}
