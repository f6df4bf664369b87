/*
 * Description block for another player's armor that exposes two bindable colour tags, one for item
 * quality and one for stone quality. After the base update it resolves a colours helper and maps
 * the armor's material class to a tag string. Both colours are taken from the same
 * ArmorData.ClassType.
 */
using EZData;
using UnityEngine;
using DictionaryInfo;
using GameDataInfo;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix {
    public class EnemyArmorDescriptionBlock : global::EnemyArmorDescriptionBlock {
        /// <summary>
        /// Resolved in UpdateControls. GetColor reads it for every class except Usual, so it must
        /// be set before GetColor runs.
        /// </summary>
        protected IColorsHelper colorsHelper;

        /// <summary>
        /// Bindable colour tag for the item quality.
        /// </summary>
        readonly Property <string> _privateItemQualityColorProperty = new Property <string> ();

        public Property<string> ItemQualityColorProperty {
            get {
                return _privateItemQualityColorProperty;
            }
        }

         public string ItemQualityColor {
            get {
                return ItemQualityColorProperty.GetValue ();
            }
            set {
                ItemQualityColorProperty.SetValue (value);
            }
        }

        /// <summary>
        /// Bindable colour tag for the stone quality.
        /// </summary>
        readonly Property <string> _privateStoneQualityColorProperty = new Property <string> ();

        public Property < string > StoneQualityColorProperty {
            get {
                return _privateStoneQualityColorProperty;
            }
        }

         public string StoneQualityColor {
            get {
                return StoneQualityColorProperty.GetValue ();
            }
            set {
                StoneQualityColorProperty.SetValue (value);
            }
        }

        protected override void UpdateControls() {
            base.UpdateControls();
            // Must come before the GetColor calls below, which read colorsHelper.
            colorsHelper = IoCSetup.Resolve<ColorsHelper>();
            ItemQualityColor = GetColor(Data.ArmorData.ClassType);
            StoneQualityColor = GetColor(Data.ArmorData.ClassType);
        }

        /// <summary>
        /// Usual returns a fixed tag instead of a helper colour. Any unlisted class, such as
        /// Undefined, returns an empty string, so no colour tag is applied.
        /// </summary>
        protected string GetColor(MaterialClassType type) {
            switch(type) {
                case MaterialClassType.Simple: 
                    return colorsHelper.GetSimpleColor();

                case MaterialClassType.Usual:
                    return "[666665]";

                case MaterialClassType.Unusual:
                    return colorsHelper.GetUnusualColor();

                case MaterialClassType.Magic:
                    return colorsHelper.GetMagicColor();
                
                case MaterialClassType.Epic:
                    return colorsHelper.GetEpicColor();
                
                case MaterialClassType.Legendary:          
                    return colorsHelper.GetLegendaryColor();

                default:
                    return string.Empty;
            }
        }
    }
}
