/*
 * Armor item in the jewelry view that picks its ribbon background sprite from the armor's material
 * class.
 */
using DictionaryInfo;
using Data;
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;
using Braredex.Vikings.Server.API;

namespace Veltelix {
    public class JewelryArmorItem : global::JewelryArmorItem {
        public JewelryArmorItem (ArmorData data, Armor armor) : base(data, armor){
        }

        /// <summary>
        /// Each class from Simple to Legendary maps to its own ribbon sprite. There is no default
        /// branch, so any other class, such as Undefined, leaves BackgroundClass as it was.
        /// </summary>
        protected override void SetBackgroundClass () {
            switch (_data.ClassType) {
                case MaterialClassType.Simple: 
                    BackgroundClass = "grea_ribbon_title";
                    break;
                    
                case MaterialClassType.Usual:
                    BackgroundClass = "white_ribbon_title";
                    break;
                    
                case MaterialClassType.Unusual:
                    BackgroundClass = "green_ribbon_title";
                    break;
                    
                case MaterialClassType.Magic:
                    BackgroundClass = "blue_ribbon_title";
                    break;
                    
                case MaterialClassType.Epic:
                    BackgroundClass = "violete_ribbon_title";
                    break;
                    
                case MaterialClassType.Legendary:
                    BackgroundClass = "orange_ribbon_title";
                    break;
            }
        }
    }
}
