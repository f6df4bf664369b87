/*
 * Send-resource block whose maximum title is the localized Max label, a space, then Maximum, e.g.
 * 5000, and whose icon path is fixed.
 */
using Data;
using Braredex.Vikings.Server.API.Dictionary;


namespace Veltelix
{
	public class SendResourceBlock : global::SendResourceBlock
	{
		public SendResourceBlock(AllianceMemberData allianceMember)
				: base(allianceMember)
		{
		}

		protected override void SetMaximumTitle()
		{
			MaximumTitle = Language.Common.Max + " " + Maximum;
		}

		protected override string GetIconPath()
		{
			return "upperBlock/time/timeBg/CompetitionBonus";
		}
	}
}
