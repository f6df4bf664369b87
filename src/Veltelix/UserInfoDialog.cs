/*
 * Adds a 10-unit spacer to the given layout and a 5-unit bottom border spacer to the given
 * background. AddChild returns each created control, which is then registered with
 * AddCompactControl.
 */
namespace Veltelix
{
    public class UserInfoDialog : global::UserInfoDialog
    {
        public UserInfoDialog()
        {
        }

        #region Overrides

        protected override void AddSpacing(DynamicControl layout)
        {
            AddCompactControl(layout.AddChild(new VBorderSpacingControl(10)));    
        }


        protected override void AddBottomSpacing(DynamicControl bg)
        {
            AddCompactControl(bg.AddChild(new VBottomBorderSpacingControl(5)));
        }
        #endregion
    }
}
