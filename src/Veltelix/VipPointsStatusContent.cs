/*
 * VIP points status content that exposes the current level, current VIP points, points to the next
 * level and the level text as bindable values, and fills them from the player's VIP data. Its
 * caption uses its own pair of color tags, while the next-level sentence uses the same tags as the
 * levels block. The active flags are set when a level equals the player's VIP status id.
 */
using EZData;
using UnityEngine;

namespace Veltelix
{
	public class VipPointsStatusContent : global::VipPointsStatusContent
	{
		#region Field(s)

		/// <summary>
		/// Backing stores for the four wrappers; of these, only CurrentLevelValueText carries a
		/// Binding attribute.
		/// </summary>
		private readonly Property<int> _privatePointsToNextLevelProperty = new Property<int>();
		private readonly Property<int> _privateCurrentLevelProperty = new Property<int>();
		private readonly Property<int> _privateCurrentVipPointsProperty = new Property<int>();
		private readonly Property<string> _privateCurrentLevelValueTextProperty = new Property<string>();

		#endregion

		#region Method(s) : Instantiation

		public VipPointsStatusContent()
		{

		}

		#endregion

		#region Properties

        public Property<int> PointsToNextLevelProperty
        {
            get
            {
                return this._privatePointsToNextLevelProperty;
            }
        }

        public int PointsToNextLevel
        {
            get
            {
                return this.PointsToNextLevelProperty.GetValue();
            }
            set
            {
                this.PointsToNextLevelProperty.SetValue(value);
            }
        }

        public Property<int> CurrentLevelProperty
        {
            get
            {
                return this._privateCurrentLevelProperty;
            }
        }

        public int CurrentLevel
        {
            get
            {
                return this.CurrentLevelProperty.GetValue();
            }
            set
            {
                this.CurrentLevelProperty.SetValue(value);
            }
        }

        public Property<int> CurrentVipPointsProperty
        {
            get
            {
                return this._privateCurrentVipPointsProperty;
            }
        }

        public int CurrentVipPoints
        {
            get
            {
                return this.CurrentVipPointsProperty.GetValue();
            }
            set
            {
                this.CurrentVipPointsProperty.SetValue(value);
            }
        }

		[Binding("{0}")]
		public string CurrentLevelValueText
		{
			get
			{
				return CurrentLevelValueTextProperty.GetValue();
			}
			set
			{
				CurrentLevelValueTextProperty.SetValue(value);
			}
		}

		public Property<string> CurrentLevelValueTextProperty { get { return _privateCurrentLevelValueTextProperty; }}
		
		#endregion

		#region Method(s) : Overrides

		/// <summary>
		/// True only when the given level equals the player's current VIP status id.
		/// </summary>
		protected override void InitCurrentIsActive(int currentLevel)
		{
			CurrentIsActive = (currentLevel == CoreBase.Game.User.VipStatusData.Id);
		}

		protected override void InitNextIsActive(int nextLevel)
		{
			NextIsActive = (nextLevel == CoreBase.Game.User.VipStatusData.Id);
		}

		/// <summary>
		/// The level text is set first because the caption is formatted from CurrentLevelValueText;
		/// for example, level 4 gives "4", and the caption embeds that string.
		/// </summary>
		protected override void InitCurrentLevelCaptionText(int currentLevel)
		{
			CurrentLevelValueText = currentLevel.ToString();
			CurrentLevelCaptionText = string.Format("[909BB0]" + Language.Vip_Dialog.CurrentVipLevel + "[-]", "[C6C2C2]" + CurrentLevelValueText + "[-]");

			CurrentLevel = currentLevel;
			CurrentVipPoints = CoreBase.Game.User.VipPoints;
		}

		/// <summary>
		/// Points needed is the next threshold minus the current points, for example 10000 - 7500 =
		/// 2500. PointsToNextLevel is set even at max level, so nextLevel must still index a valid
		/// VipLevels entry.
		/// </summary>
		protected override void InitNextLevelDescriptionText(int nextLevel, bool isMaxLevel)
		{
			if (!isMaxLevel)
			{
				NextLevelDescriptionText = string.Format(
					"[461E1A]" + Language.Vip_Dialog.YouNeedVipPointsToGetNextLevel + "[-]",
					"[6B3005]" + Helper.FormatNumberWithSeparator(CoreBase.Game.Dictionary.VipLevels[nextLevel].Points - CoreBase.Game.User.VipPoints, 0, ",")
					+ "[-]"
				);
			}
			else
			{
				NextLevelDescriptionText = "[461E1A]" + Language.Vip_Dialog.ReachedMaxLevelOfVip + "[-]";
			}

			PointsToNextLevel = CoreBase.Game.Dictionary.VipLevels[nextLevel].Points - CoreBase.Game.User.VipPoints;
		}

		#endregion
	}
}
