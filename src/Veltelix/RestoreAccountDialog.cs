/*
 * Restore-account dialog variant that supplies its three texts, a modal background, spacing after
 * the first text and the button spacer. The third text depends on isAccountSaved: the saved
 * message or a warning.
 */
namespace Veltelix
{
    public class RestoreAccountDialog : Social.RestoreAccountDialog
    {
        public RestoreAccountDialog()
        {
        }

        protected override DynamicControl GetFirstTextControl()
        {
            return new Social.TextBlock2("[838181]" + Language.GameAccountConnection_Dialog.GameAccountFound_Text);
        }

        protected override void AddSpacingAfterFirstText(DynamicControl bg)
        {
            // Spacing after the first text is added to bg and registered with AddCompactControl,
            // like the other compact spacings.
            AddCompactControl(bg.AddChild(new SpacingControl(0, 8)));
        }

        protected override DynamicControl GetSecondTextControl()
        {
            return new Social.TextBlock2(string.Format("[838181]" + Language.GameAccountConnection_Dialog.GameAccountFound_RestoreProgress + " [-]" ));
        }

        /// <summary>
        /// isAccountSaved chooses between the two localized texts; both get the same color wrapper.
        /// </summary>
        protected override DynamicControl GetThirdTextControl(bool isAccountSaved)
        {
            return new Social.TextBlock1(string.Format("[c6c2c2]" + (isAccountSaved ? Language.GameAccountConnection_Dialog.GameAccountFound_Text1 : Language.GameAccountConnection_Dialog.GameAccountFound_Warning) + "[-]"));
        }

        protected override DynamicControl AddBackground()
        {
            return this.AddChild<ModalBackground>();
        }

        protected override DynamicControl AddButtonsSpacing(DynamicControl h)
        {
            // Same button spacer as in OverwriteAccountDialog: a SpacingControl(90, 0) added to
            // row h and returned.
            return h.AddChild(new SpacingControl(90, 0));
        }
    }
}
