/*
 * Help-for-others tab variant that adds a TopBorderControl(true) top border and a 5-unit top
 * spacer, and adds nothing at the bottom.
 */
namespace Veltelix
{
	public class AllianceHelpForOthersTab : global::AllianceHelpForOthersTab
	{
		public AllianceHelpForOthersTab()
		{
		}

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void AddTopSpacing()
        {
            AddChild(new VBorderSpacingControl(5));
        }

        protected override void AddBottomSpacing()
        {
        }
	}
}
