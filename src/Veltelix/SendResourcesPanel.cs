/*
 * Send resources panel: a top border, then a plain background that is returned for further layout,
 * a 13 by 8 spacer at its start, and no other background or scroll spacing.
 */
namespace Veltelix
{
	public class SendResourcesPanel : global::SendResourcesPanel
	{
		public SendResourcesPanel()
		{
		}

		protected override DynamicControl AddBackground()
		{
			AddChild(new TopBorderControl(true));

			BackgroundControl bg = new BackgroundControl();
			AddChild(bg);
			return bg;
		}

		protected override void AddBgTopBorder(DynamicControl layout)
		{
			layout.AddChild(new SpacingControl(13, 8));
		}

		protected override void AddBgSpacing(DynamicControl layout)
		{
		}

		protected override void AddBgBottomBorder(DynamicControl layout)
		{
		}

		protected override void AddScrollSpacing(DynamicControl layout)
		{
		}

	}
}
