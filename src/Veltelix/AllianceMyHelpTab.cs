/*
 * My-help tab variant with a TopBorderControl(true) top border and empty top and bottom spacing
 * hooks.
 */
namespace Veltelix
{
	public class AllianceMyHelpTab : global::AllianceMyHelpTab
	{
		public AllianceMyHelpTab()
		{
		}

        protected override void TopBorder()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }
	}
}
