/*
 * VIP levels block that fills its captions from the player's VIP data and publishes the current
 * level, the current VIP points and the points still needed as bindable integers. The current and
 * next tiles are marked active when their level equals the player's VIP status id. All text uses
 * hex color tags closed by [-].
 */
using EZData;
using UnityEngine;

namespace Veltelix
{
	public class VipLevelsBlock : global::VipLevelsBlock
	{

		#region Field(s)

		/// <summary>
		/// Backing stores for the three bindable integers; the public wrappers read and write them
		/// through GetValue and SetValue.
		/// </summary>
		private readonly Property<int> _privatePointsToNextLevelProperty = new Property<int>();
		private readonly Property<int> _privateCurrentLevelProperty = new Property<int>();
		private readonly Property<int> _privateCurrentVipPointsProperty = new Property<int>();

		#endregion

		#region Method(s) : Instantiation

		public VipLevelsBlock()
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

        [Binding("{0}")]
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

        [Binding("{0}")]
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

        [Binding("{0}")]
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

		#endregion

		#region Method(s) : Overrides

		protected override void InitCurrentIsActive(int currentLevel)
		{
			CurrentIsActive = (currentLevel == CoreBase.Game.User.VipStatusData.Id);
		}

		protected override void InitNextIsActive(int nextLevel)
		{
			NextIsActive = (nextLevel == CoreBase.Game.User.VipStatusData.Id);
		}

		/// <summary>
		/// Points needed is the next level's threshold minus the player's points, for example 5000
		/// - 3200 = 1800, shown with comma separators inside the sentence. At max level a fixed
		/// message is shown instead. PointsToNextLevel is still computed from VipLevels[nextLevel]
		/// in that case, so nextLevel must index a valid entry even at max level.
		/// </summary>
		protected override void InitNextLevelDescriptionText(int nextLevel, bool isMaxLevel)
		{
			if (!isMaxLevel)
			{
				NextLevelDescriptionText = string.Format(
					"[461E1A]" + Language.Vip_Dialog.YouNeedVipPointsToGetNextLevel + "[-]",
					"[6B3005]"+ Helper.FormatNumberWithSeparator(CoreBase.Game.Dictionary.VipLevels[nextLevel].Points - CoreBase.Game.User.VipPoints, 0, ",")+ "[-]"
				);
			}
			else
			{
				NextLevelDescriptionText = "[461E1A]" + Language.Vip_Dialog.ReachedMaxLevelOfVip + "[-]";
			}

            PointsToNextLevel = CoreBase.Game.Dictionary.VipLevels[nextLevel].Points - CoreBase.Game.User.VipPoints;
		}

		/// <summary>
		/// Puts the level into the caption inside a second color tag, sets the plain level text,
		/// and copies the level and the player's points into the bindable values.
		/// </summary>
		protected override void InitCurrentLevelCaptionText(int currentLevel)
		{
            CurrentLevelCaptionText = string.Format("[461E1A]" + Language.Vip_Dialog.CurrentVipLevel + "[-]", "[6B3005]"+ currentLevel + "[-]");

            CurrentLevelValueText = currentLevel.ToString();

            CurrentLevel = currentLevel;
            CurrentVipPoints = CoreBase.Game.User.VipPoints;
        }
		#endregion
	}
}
