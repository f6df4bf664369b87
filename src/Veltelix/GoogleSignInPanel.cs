/*
 * Google sign-in panel with a TopBorderControl on top and an 8-high spacer added at the start of
 * the background.
 */
namespace Veltelix
{
	public class GoogleSignInPanel : global::GoogleSignInPanel
	{
		public GoogleSignInPanel()
		{
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl(true));
		}

		protected override void AddTopSpacing(DynamicControl bg)
		{
			bg.AddChild(new VBorderSpacingControl(8));
		}
	}
}
