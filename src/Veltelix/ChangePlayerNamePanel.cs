/*
 * Rename panel variant that returns null for both background spacings, so it supplies no spacing
 * controls.
 */
namespace Veltelix
{
	public class ChangePlayerNamePanel : global::ChangePlayerNamePanel
	{
		public ChangePlayerNamePanel()
		{}

		protected override DynamicControl BackgroundTopSpacing()
		{
			return null;
		}

		protected override DynamicControl BackgroundBottomSpacing()
		{
			return null;
		}
	}
}
