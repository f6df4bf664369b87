/*
 * Alert content for a hero whose energy is full: sets the message texts and the Close caption,
 * shows the hero's spell power with separators, and exposes a bindable units label.
 */
using EZData;

namespace Veltelix
{
	public class HeroFillEnergyAlertContent : global::HeroFillEnergyAlertContent
	{
		private readonly EZData.Property<string> _privateUnitsTextProperty = new EZData.Property<string>();

		public HeroFillEnergyAlertContent()
		{
		}

		public EZData.Property<string> UnitsTextProperty
		{
			get
			{
				return _privateUnitsTextProperty;
			}
		}

		public string UnitsText
		{
			get
			{
				return UnitsTextProperty.GetValue();
			}
			set
			{
				UnitsTextProperty.SetValue(value);
			}
		}

		protected override void SetupTexts()
		{
			FirstText = Language.Message.HeroHaveMaxEnergy;
			NoCaption = Language.Common.Close;
			SecondText = Language.PalaceWarrior_Dialog.YourHeroStaminaReachedMaximum;

			// Read from the user's current city, so that city and its hero must be set before the
			// texts are built.
			var spellPower = CoreBase.Game.User.CurrentCity.Hero.SpellPower;
			EnergyValue = Helper.FormatNumberWithSeparator(spellPower);
			UnitsText = Language.Common.Units_Duplicate;
		}
	}
}
