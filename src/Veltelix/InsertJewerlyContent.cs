/*
 * Jewelry entry that exposes a bindable highlight colour and sets it to pure red when the base
 * asks for a red highlight.
 */
using UnityEngine;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix {
    public class InsertJewerlyContent : global::InsertJewerlyContent {
        public InsertJewerlyContent (MaterialClassType classType, int type, string name, int count, bool isEnabled) : base(classType, type, name, count, isEnabled){
        }

        /// <summary>
        /// Bindable backing value for HighlightColor.
        /// </summary>
        readonly Property<Color> _privateHighlightColorProperty = new Property <Color> ();

        public Property < Color > HighlightColorProperty {
            get {
                return _privateHighlightColorProperty;
            }
        }

         public Color HighlightColor {
            get {
                return HighlightColorProperty.GetValue ();
            }
            set {
                HighlightColorProperty.SetValue (value);
            }
        }

        /// <summary>
        /// Sets full red, no green and no blue. No method in this class sets the colour back.
        /// </summary>
        protected override void EnableRedHighlight() {
            HighlightColor = new Color(1f, 0f, 0f);
        }
    }
}
