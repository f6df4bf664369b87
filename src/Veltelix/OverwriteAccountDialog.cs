/*
 * Overwrite-account dialog variant that supplies its colors, second text, modal background and
 * fixed spacings. The base class calls these hooks while building the dialog. The vertical spacing
 * hooks add a SpacingControl to the background passed in and register it with AddCompactControl,
 * so it takes part in compact layout.
 */
namespace Veltelix
{
    public class OverwriteAccountDialog : Social.OverwriteAccountDialog
    {
        public OverwriteAccountDialog()
        {
        }

        protected override string GetTextBlock1Color()
        {
            return "838181";
        }

        protected override string GetSocialNameColor()
        {
            return "c6c2c2";
        }

        protected override DynamicControl GetSecondTextControl()
        {
            // Reuses GetTextBlock1Color so the second text has the same color as the first block.
            return new Social.TextBlock2("[" + GetTextBlock1Color() + "]" + Language.GameAccountConnection_Dialog.GameAccountFound_ReplaceAccount + "[-]");
        }

        protected override void AddSpacingAfterFirstAccount(DynamicControl bg)
        {
            AddCompactControl(bg.AddChild(new SpacingControl(0, 1)));
        }

        protected override void AddBottomSpacing(DynamicControl bg)
        {
            AddCompactControl(bg.AddChild(new SpacingControl(0, 8)));
        }

        protected override void AddUpSpacing(DynamicControl bg)
        {
            AddCompactControl(bg.AddChild(new SpacingControl(0, 10)));
        }

        protected override DynamicControl AddBackground()
        {
            return this.AddChild<ModalBackground>();
        }

        /// <summary>
        /// Empty body, so no spacing is added after the first text.
        /// </summary>
        protected override void AddSpacingAfterFirstText(DynamicControl bg)
        {
        }

        protected override void AddSpacingBeforeButtons(DynamicControl bg)
        {
            AddCompactControl(bg.AddChild(new SpacingControl(0, 5)));
        }

        protected override DynamicControl AddButtonsSpacing(DynamicControl h)
        {
            // The spacer goes into the button row h and is returned to the caller.
            return h.AddChild(new SpacingControl(90, 0));
        }
    }
}
