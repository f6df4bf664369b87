/*
 * Language list dialog that puts a top border above its background, opens the background with a
 * spacer of 8, adds no spacing at the top of the scroll area, and adds a bottom spacer of 8.
 */
using UnityEngine;
using Data;

namespace Veltelix
{
    public class LanguageListDialog : global::LanguageListDialog
    {
        public LanguageListDialog() : base()
        {
        }

        #region Overriden Methods

        protected override DynamicControl CreateBackground()
        {
            AddChild(new TopBorderControl(true));
            var bg = this.AddChild<BackgroundControl>();
            bg.AddChild(new VBorderSpacingControl(8));
            return bg;
        }

        protected override void ScrollTopSpacing(DynamicControl control)
        {
        }
        
        protected override void ScrollBottomSpacing(DynamicControl control)
        {
            control.AddChild(new VBottomBorderSpacingControl(8));
        }

        #endregion
    }
}
