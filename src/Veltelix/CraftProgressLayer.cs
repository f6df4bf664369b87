/*
 * Craft progress layer that adds a bindable caption and sets it to the localized
 * crafting-in-progress text.
 */
using Data;
using UnityEngine;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;

namespace Veltelix {
    public class CraftProgressLayer : global::CraftProgressLayer {
        public CraftProgressLayer(CraftData craftData, Point parentSize) : base(craftData, parentSize) {
            // Field initializers run before the base constructor, so _privateCaptionTextProperty
            // already exists when the caption is set here.
            CaptionText = Language.Forge_Dialog.CraftingItemInProgress;
        }

        /// <summary>
        /// Bindable backing value for CaptionText.
        /// </summary>
        readonly EZData.Property<string> _privateCaptionTextProperty = new EZData.Property<string> ();

        public EZData.Property<string> CaptionTextProperty {
            get {
                return _privateCaptionTextProperty;
            }
        }

         public string CaptionText {
            get {
                return CaptionTextProperty.GetValue ();
            }
            set {
                CaptionTextProperty.SetValue (value);
            }
        }
    }
}
