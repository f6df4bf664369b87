/*
 * Adjusts the armor crafting information block. It adds a fixed 157 spacer as its child offset,
 * shows a level caption with the armor's minimum hero level in the bindable Level property, and
 * uses its own colour tag for insufficient silver. The constructor passes all its arguments to the
 * base unchanged.
 */
using UnityEngine;
using EZData;
using System.Collections.Generic;

namespace Veltelix
{
    using Braredex.Vikings.Server.API.Dictionary;
    public class InformationBlock : global::InformationBlock
    {
        private readonly Property<int> _privateLevelProperty = new Property<int>();

        public Property<int> LevelProperty
        {
            get { return _privateLevelProperty; }
        }

        public int Level
        {
            get { return LevelProperty.GetValue(); }
            set { LevelProperty.SetValue(value); }
        }

        public InformationBlock(DictionaryInfo.Armor armor, bool allMaterialsEnabled, Dictionary<MaterialClassType, int> enabledMaterials, Dictionary<int, CraftArmorItemMaterial> craftArmorItem, int materialsCount, Assets.Scripts.NGUIScripts.Dynamic.Controls.Common.Hint.Craft.CraftHintControl hint) : base(armor, allMaterialsEnabled, enabledMaterials, craftArmorItem, materialsCount, hint)
        {
        }

        protected override void AddChildOffset()
        {
            AddChild(new VBorderSpacingControl(157));
        }

        protected override void SetLevelText()
        {
            LevelText = Language.Stronghold_Statistics_AnyResourse_Screen.Level + ":";
            // Level holds the raw int, so the caption and the number are kept in separate
            // properties.
            Level = _armor.MinHeroLevel;
        }

        protected override string GetNotEnoughSilverColor()
        {
            return "[870707]";
        }
    }
}
