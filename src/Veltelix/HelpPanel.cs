/*
 * Help panel built on the "AboutGame/BackHelp" background control, with a top border above and a
 * help block inside the background that stretches vertically.
 */
namespace Veltelix
{
	public class HelpPanel : global::HelpPanel
	{
		public HelpPanel()
		{
		}

		protected override DynamicControl CreateBackground()
		{
			return AddChild(new BackgroundControlWithPanel("AboutGame/BackHelp"));
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl(true));
		}

		protected override void AddInfoBlock(DynamicControl bg)
		{
			DynamicControl infoControl = bg.AddChild(new HelpBlock());
			infoControl.IsFlexibleHeight = true;
		}
	}
}
