/*
 * Sets the hero energy text, time icon and button state from the hero's spell power.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class WorldMonsterLocationHeroBlock : global::WorldMonsterLocationHeroBlock
    {
        public WorldMonsterLocationHeroBlock()
        {
        }

        protected override void UpdateButtonAndText()
        {
            var maxSpellPowerValue = CoreBase.Game.Dictionary.Commons[CommonConstants.HeroSpellPowerMax].Value;
            // There are three cases. Below SpellPowerMax, the restore time shows with the time
            // icon. From there up to the dictionary maximum, a hint shows that maximum. At or
            // above it, the button is disabled. For example, with power 100, SpellPowerMax 100 and
            // a dictionary maximum of 300, the second case shows 300.
            if (_hero.SpellPower < _hero.SpellPowerMax)
            {
                Energy100TimeValue = Helper.SecondsToString(_hero.SpellPowerRestoreTime, " ");
                ButtonDisabled = false;
                TimeIcoVisible = true;
            }
            else if (_hero.SpellPower < maxSpellPowerValue)
            {
                Energy100TimeValue = string.Empty;
                Energy100Through = string.Format(Language.PalaceWarrior_Dialog.MaxHeroEnergy, "[b][6b3005]"
                    + Helper.FormatNumberWithSeparator(maxSpellPowerValue, 0, ",") + "[-][/b]");
                ButtonDisabled = false;
                TimeIcoVisible = false;
            }
            else
            {
                Energy100TimeValue = string.Empty;
                Energy100Through = string.Format("{0}", Language.PalaceWarrior_Dialog.HeroHaveMaxEnergy);
                TimeIcoVisible = false;
                ButtonDisabled = true;
            }
        }
    }
}
