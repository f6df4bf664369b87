/*
 * Shows a user party in a battle report.
 */
namespace Veltelix
{
	public class ReportMailUser : global::ReportMailUser
	{
		public ReportMailUser(bool attacker, string prefabName = "User", int supportIndex = -1)
			: base(attacker, prefabName, supportIndex)
		{
		}

		public override Point PreferableSize
		{
			get
			{
				// Before the base size is returned, marks the battle as an assault for the NewTown
				// and AllianceFortress battle types.
				_preferableSizeController.SetParameter("isAssault", Mail.Battle.Type == Braredex.Vikings.Server.API.BattleMailType.NewTown
					|| Mail.Battle.Type == Braredex.Vikings.Server.API.BattleMailType.AllianceFortress);
                
				return base.PreferableSize;
			}
		}

		protected override void SetPower(int power)
		{
			// The power change is shown as a minus-prefixed number only when the party received
			// power; otherwise it is empty.
			PowerDelta = Party.ReceivePower > 0
				? "-" + Helper.FormatNumberWithSeparator(power)
					: string.Empty;
		}
	}
}
