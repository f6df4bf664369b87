/*
 * Daily login bonus panel that uses the full rect and shows a background object while it is built.
 * With OpenGL 3 support it shows the red background, otherwise the background panel. Clean hides
 * it again.
 */
using DialogGUIParameters;
using EZData;

namespace Veltelix {
    public class DailyLoginBonusPanel : global::DailyLoginBonusPanel {
        public DailyLoginBonusPanel () {
        }

        protected override void CreateControls() {
            // Set before base.CreateControls so that the base build runs with the full rect flag
            // already on.
            _useFullRect = true;

            base.CreateControls();
            
            GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3 ? GUIObjectType.RedBackgroud : GUIObjectType.BackgroundPanel);
        }

        public override void Clean() {
            base.Clean();
            GUIObjectRenderer.Hide();
        }

    }
}
