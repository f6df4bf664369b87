/*
 * Pads mail list layouts with SpacingControl(0, 4) at the top and SpacingControl(0, 2) at the
 * scroll.
 */
namespace Veltelix
{
	public class MailListHelper : IMailListHelper
	{
		public void AddTopBorder(DynamicControl layout)
		{
			layout.AddChild(new SpacingControl(0, 4), -1);
		}

		public void AddScrollBorder(DynamicControl layout)
		{
			layout.AddChild(new SpacingControl(0, 2), -1);
		}
	}
}
