/*
 * Sentinel content that places a two-flag top border before its scroll.
 */
namespace Veltelix
{
	public class SentinelContent : global::SentinelContent
	{
		public SentinelContent()
		{
		}

		protected override void BeforeScrollSpacing()
		{
			AddChild(new TopBorderControl(true, true));
		}
	}
}
