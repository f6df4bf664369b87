/*
 * Avatar change panel variant that adds no top or bottom background border.
 */
namespace Veltelix
{
	internal class ChangePlayerAvatarPanel : global::ChangePlayerAvatarPanel
	{
		public ChangePlayerAvatarPanel()
		{
		}

		protected override void AddBgTopBorder(DynamicControl layout)
		{
		}

		protected override void AddBgBottomBorder(DynamicControl layout)
		{
		}
	}
}
