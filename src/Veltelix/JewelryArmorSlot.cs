/*
 * Jewel slot that stores its material class, then picks a frame sprite and a tint from it.
 * CreateControls runs the base build first. It chooses the plain craft icon for Undefined and the
 * white frame otherwise, resolves the colours helper, then applies the class colour through
 * SetJewelClass.
 */
using DictionaryInfo;
using GameDataInfo;
using UnityEngine;
using EZData;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix {
    public class JewelryArmorSlot : global::JewelryArmorSlot {
        /// <summary>
        /// Resolved in CreateControls, after the base build.
        /// </summary>
        protected IColorsHelper colorsHelper;
        /// <summary>
        /// Copied from the constructor argument so that CreateControls can pick the sprite and
        /// colour later. Undefined is the default when no class is given.
        /// </summary>
        readonly MaterialClassType _classType;
        
        public JewelryArmorSlot (string path = "", MaterialClassType classType = MaterialClassType.Undefined) : base(path, classType){
            _classType = classType;
        }

        /// <summary>
        /// Bindable backing value for ClassColor.
        /// </summary>
        readonly Property <Color> _privateClassColorProperty = new Property <Color> ();

        public Property < Color > ClassColorProperty {
            get {
                return _privateClassColorProperty;
            }
        }

         public Color ClassColor {
            get {
                return ClassColorProperty.GetValue ();
            }
            set {
                ClassColorProperty.SetValue (value);
            }
        }

        protected override void CreateControls() {
            base.CreateControls();
            Class = _classType == MaterialClassType.Undefined ? "small_craft_icon" : "icon_white_frame";
            
            colorsHelper = IoCSetup.Resolve<IColorsHelper>();

            SetJewelClass(_classType);
        }

        /// <summary>
        /// Each known class parses a fixed hex string, for example "#1b7e20" for Unusual. Undefined
        /// and any unlisted class keep Color.white.
        /// </summary>
        protected override void SetJewelClass(MaterialClassType classType) {
            var color = Color.white;

            switch (classType) {
                case MaterialClassType.Simple:
                    ColorUtility.TryParseHtmlString("#666665", out color);
                    break;

                case MaterialClassType.Usual:
                    ColorUtility.TryParseHtmlString("#c1c1bf", out color);
                    break;

                case MaterialClassType.Unusual:
                    ColorUtility.TryParseHtmlString("#1b7e20", out color);
                    break;

                case MaterialClassType.Magic:
                    ColorUtility.TryParseHtmlString("#004ec2", out color);
                    break;

                case MaterialClassType.Epic:
                    ColorUtility.TryParseHtmlString("#8c0eab", out color);
                    break;

                case MaterialClassType.Legendary:
                    ColorUtility.TryParseHtmlString("#886720", out color);
                    break;
            }

            // Assigned once after the switch, so every call updates the binding, matched or not.
            ClassColor = color;
        }
    }
}
