/*
 * Social restore panel with no up or after-description spacing. Its top border is a
 * TopBorderControl using the line prefab, with the border hidden.
 */
namespace Veltelix
{
    public class RestorePanel : Social.RestorePanel
    {
        public RestorePanel()
        {
        }

        protected override void AddUpSpacing(DynamicControl bg)
        {
        }

        protected override void AddSpacingAfterDescription(DynamicControl bg)
        {
        }

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
