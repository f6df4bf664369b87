/*
 * Formats a barrack unit's attack, defence and health for display, folding in a fractional bonus.
 * Each Fill method takes the unit and its bonus. With a zero bonus it shows the raw stat and
 * clears the matching Details string; otherwise it puts the boosted total in the Value property
 * and a "(base+bonus)" breakdown in the Details property. The two static helpers share one rule:
 * amounts above 1000 are rounded up to whole numbers.
 */
using EZData;
using NGUI.Braredex.Vikings.Scaleform.View;
using UnityEngine;

using Server = Braredex.Vikings.Server.API;
using Math = System.Math;

namespace Veltelix
{
    using System;

    public class BarrackCharacteristicsBlock : global::BarrackCharacteristicsBlock
    {
        #region Properties
        private readonly Property<string> _privateAttackValueDetailsProperty = new Property<string>();

        public Property<string> AttackValueDetailsProperty
        {
            get { return _privateAttackValueDetailsProperty; }
        }

        public string AttackValueDetails
        {
            get { return AttackValueDetailsProperty.GetValue(); }
            set { AttackValueDetailsProperty.SetValue(value); }
        }

        private readonly Property<string> _privateDefenceValueDetailsProperty = new Property<string>();

        public Property<string> DefenceValueDetailsProperty
        {
            get { return _privateDefenceValueDetailsProperty; }
        }

        public string DefenceValueDetails
        {
            get { return DefenceValueDetailsProperty.GetValue(); }
            set { DefenceValueDetailsProperty.SetValue(value); }
        }

        private readonly Property<string> _privateHPValueDetailsProperty = new Property<string>();

        public Property<string> HPValueDetailsProperty
        {
            get { return _privateHPValueDetailsProperty; }
        }

        public string HPValueDetails
        {
            get { return HPValueDetailsProperty.GetValue(); }
            set { HPValueDetailsProperty.SetValue(value); }
        }
        #endregion

        /// <summary>
        /// Loads this block from the barrack unit characteristics prefab path.
        /// </summary>
        public BarrackCharacteristicsBlock() : base("BuildingsPanel/Barrack/Unit/BarrackUnitCharacteristicsBlock")
        {
        }
        
        /// <summary>
        /// This is an exact float comparison. Only a bonus of exactly 0 takes the plain branch, so
        /// any tiny non-zero bonus still produces a breakdown.
        /// </summary>
        protected override void FillAttackValue(DictionaryInfo.Unit unit, float bonus)
        {
            if (bonus != 0)
            {
                AttackValue = GetMainCharacteristicValueFloat(unit.Attack, bonus);
                AttackValueDetails = GetMainCharacteristicValueDetailsFloat(unit.Attack, bonus);
            }
            else
            {
                AttackValue = Helper.FormatNumberWithSeparator(unit.Attack, 0, ",", false);
                AttackValueDetails = string.Empty;
            }
        }

        protected override void FillDefenceValue(DictionaryInfo.Unit unit, float bonus)
        {
            if (bonus != 0)
            {
                DefenceValue = GetMainCharacteristicValueFloat(unit.Defence, bonus);
                DefenceValueDetails = GetMainCharacteristicValueDetailsFloat(unit.Defence, bonus);
            }
            else
            {
                DefenceValue = Helper.FormatNumberWithSeparator(unit.Defence, 0, ",", false);
                DefenceValueDetails = string.Empty;
            }
        }

        protected override void FillHPValue(DictionaryInfo.Unit unit, float bonus)
        {
            if (bonus != 0)
            {
                HPValue = GetMainCharacteristicValueFloat(unit.Health, bonus);
                HPValueDetails = GetMainCharacteristicValueDetailsFloat(unit.Health, bonus);
            }
            else
            {
                HPValue = Helper.FormatNumberWithSeparator(unit.Health, 0, ",", false);
                HPValueDetails = string.Empty;
            }
        }

        /// <summary>
        /// Returns value * (1 + bonus) as text. For value 1200 and bonus 0.1 the total is 1320,
        /// which exceeds 1000, so it is rounded up with Math.Ceiling and formatted with 0 as the
        /// precision argument. A total of 1000 or less keeps the precision that DecimalValue
        /// derives from the bonus percentage, here 100 * 0.1 = 10.
        /// </summary>
        private static string GetMainCharacteristicValueFloat(float value, float bonus)
        {
            var decimalValue = DecimalValue(100f*bonus);
            return value * (1d + bonus) > 1000 ? 
                                                Helper.FormatNumberWithSeparator(Math.Ceiling(value*(1d + bonus)), 0, ",", false) 
                                                                : Helper.FormatNumberWithSeparator(value*(1d + bonus), decimalValue, ",", false);
        }

        /// <summary>
        /// Builds the breakdown from the unrounded base and the absolute bonus amount, taking the
        /// sign from the bonus. For value 500 and bonus -0.2 the amount is abs(500 * -0.2) = 100,
        /// giving "(", the base 500, a minus sign, then 100 at the bonus-derived precision, then
        /// ")". Amounts above 1000 are rounded up the same way as the total.
        /// </summary>
        private static string GetMainCharacteristicValueDetailsFloat(float value, float bonus)
        {
            var decimalValue = DecimalValue(100f * bonus);
            var resultValueString = Math.Abs(value*bonus) > 1000 ? 
                                                Helper.FormatNumberWithSeparator(Math.Ceiling(Math.Abs(value*bonus)), 0, ",", false) 
                                                                : Helper.FormatNumberWithSeparator(Math.Abs(value*bonus), decimalValue, ",", false);
             
            return "(" + Helper.FormatNumberWithSeparator(value, 0, ",", false) + (bonus < 0 ? "-" : "+") +
                         resultValueString + ")";
        }
    }
}
