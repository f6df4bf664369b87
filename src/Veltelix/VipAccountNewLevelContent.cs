/*
 * New VIP level content that fills its description and level text from the player's current VIP
 * status id after the base build.
 */
using EZData;
using UnityEngine;

namespace Veltelix
{
	public class VipAccountNewLevelContent : global::VipAccountNewLevelContent
	{
		#region Method(s) : Instantiation

		public VipAccountNewLevelContent(bool isAnimation = false) : base(isAnimation)
		{

		}

		#endregion

		#region Method(s) : Overrides

		/// <summary>
		/// Translate labels.
		/// </summary>
		protected override void CreateControls()
		{
			base.CreateControls();

			// The level is first formatted into the level phrase, and that phrase is then
			// formatted into the description.
			DescriptionText = string.Format(
				Language.Vip_GettingNewLevel_Screen.YouGetVipStatusOfNLevelAndCanUseCorrespondingBonusesDuring24hours,
				string.Format(
					Language.Vip_GettingNewLevel_Screen.Level,
					CoreBase.Game.User.VipStatusData.Id
				)
			);
		}

		protected override void InitLevelText()
		{
			LevelNumber = CoreBase.Game.User.VipStatusData.Id;
			LevelText = Language.Vip_GettingNewLevel_Screen.ReceiptLevel;
		}

		#endregion
	}
}
