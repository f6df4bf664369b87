/*
 * Lays out gained resources in left-anchored horizontal rows with 20-unit horizontal gaps, no gold
 * placeholder and no bottom spacing, and uses a gold offset of 55.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class ReportMailResourceGain : global::ReportMailResourceGain
	{
		protected override void AddHorizontalSpacing(DynamicControl l)
		{
			l.AddChild(new SpacingControl(20, 0));
		}

		protected override void AddEmptyItemForGold(DynamicControl h)
		{
		}

		protected override void AddBottomSpacing(DynamicControl h)
		{
		}

		protected override DynamicControl CreateHorizontalLayout()
		{
			return AddChild(new HorizontalLayout(HorizontalAnchor.Left, "LayoutControl"));	
		}

		protected override int GetGoldOffset()
		{
			return 55;
		}
	}
}
