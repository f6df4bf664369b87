/*
 * VIP tile whose activated text is the localized Active label followed by the remaining VIP time,
 * converted from seconds.
 */
namespace Veltelix
{
	public class VipMoreInfoTile : global::VipMoreInfoTile
	{
		#region Method(s) : Instantiation

		public VipMoreInfoTile(int id) : base(id)
		{}

		#endregion

		#region Method(s) : Overrides

		protected override void SetIsActivatedText()
		{
			IsActivatedText = Language.Vip_Dialog.Active + " " + Helper.SecondsToString(CoreBase.Game.User.VipStatusData.RemainingTime, " ");
		}

		#endregion
	}
}
