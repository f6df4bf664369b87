/*
 * Sentinel button row that ends with a 20 by 62 spacer.
 */
namespace Veltelix
{
	public class SentinelButtons : global::SentinelButtons
	{
		public SentinelButtons()
		{
		}

		protected override void AddBottomBorder()
		{
			AddChild(new SpacingControl(20, 62));
		}
	}
}
