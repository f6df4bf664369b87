/*
 * Builds the strengths and weaknesses table for the selected unit. CreateControls reads the unit
 * id from Data and sets the type title and the two captions. It then sorts the type's attack
 * priorities by sign into a weakness list and a strength list, and adds one
 * BarrackUnitCharacteristicsItem row per index so the two lists line up side by side.
 * BarrackScoutPowerBlock reuses this class with another prefab.
 */
using System.Collections.Generic;
using EZData;
using UnityEngine;
using UIModel = NGUI.Braredex.Vikings.Scaleform.View;

namespace Veltelix
{
    using Server = Braredex.Vikings.Server.API;

    public class BarrackUnitPowerBlock : BaseBlock
    {
        #region Properties

        private readonly Property<string> _privateStrengthsProperty = new Property<string>();

        public Property<string> StrengthsProperty
        {
            get { return _privateStrengthsProperty; }
        }

        public string Strengths
        {
            get { return StrengthsProperty.GetValue(); }
            set { StrengthsProperty.SetValue(value); }
        }

        private readonly Property<string> _privateWeaknessesProperty = new Property<string>();

        public Property<string> WeaknessesProperty
        {
            get { return _privateWeaknessesProperty; }
        }

        public string Weaknesses
        {
            get { return WeaknessesProperty.GetValue(); }
            set { WeaknessesProperty.SetValue(value); }
        }

        private readonly Property<string> _privateUnitTypeTitleProperty = new Property<string>();

        public Property<string> UnitTypeTitleProperty
        {
            get { return _privateUnitTypeTitleProperty; }
        }

        public string UnitTypeTitle
        {
            get { return UnitTypeTitleProperty.GetValue(); }
            set { UnitTypeTitleProperty.SetValue(value); }
        }

        /// <summary>
        /// Returns the instance's Table child. Unity's Find returns null if the prefab has none.
        /// </summary>
        public override Transform ContentTransform
        {
            get { return Instance.transform.Find("Table"); }
        }

        #endregion

        public BarrackUnitPowerBlock(string prefab = "BuildingsPanel/Barrack/Unit/BarrackUnitPowerBlock") : base(prefab)
        {

        }

        protected override void CreateControls()
        {
            base.CreateControls();

            var unitId = Data.Get<Server.Dictionary.UnitId>("unitId");
            // Without a selected unit only the base controls exist, and the title and captions
            // stay unset.
            if(unitId == Server.Dictionary.UnitId.None)
            {
                return;
            }

            var unit = CoreBase.Game.Dictionary.Units[unitId];

            UnitTypeTitle = Language.Units_Dialog.UnitType + " " + Language.Units_Dialog.UnitTypes[(int)unit.Type];
            Strengths = Language.Units_Dialog.StrongAgainst + ":";
            Weaknesses = Language.Units_Dialog.WeekAgainst + ":";

            // Both dictionary lookups index directly, so the unit and its type must exist in the
            // game dictionary.
            var attackPriorities = CoreBase.Game.Dictionary.AttackPriorities[unit.Type].List;

            var weaknesses = new List<Server.Dictionary.UnitType>();
            var strengths = new List<Server.Dictionary.UnitType>();
            
            foreach (var priority in attackPriorities)
            {
                // Negative priority values mark weaknesses and positive ones mark strengths. A
                // value of exactly 0 lands in neither list.
                if (priority.Value.Value < 0)
                {
                    weaknesses.Add(priority.Value.Type);
                }

                if (priority.Value.Value > 0)
                {
                    strengths.Add(priority.Value.Type);
                }
            }
            
            // The row count is the length of the longer list, and the shorter side is padded with
            // None. For weaknesses [Cavalry] and strengths [Archer, Spear], two rows are added:
            // (type, Cavalry, Archer) and (type, None, Spear).
            var maxCount = weaknesses.Count > strengths.Count ? weaknesses.Count : strengths.Count;
            for (var i = 0; i < maxCount; i++)
            {
                AddChild(
                    new BarrackUnitCharacteristicsItem(unit.Type,
                        i < weaknesses.Count ? weaknesses[i] : Server.Dictionary.UnitType.None,
                        i < strengths.Count ? strengths[i] : Server.Dictionary.UnitType.None));
            }
        }
    }
}
