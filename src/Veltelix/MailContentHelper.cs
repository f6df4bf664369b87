/*
 * Gives mail content layouts a top border by appending a TopBorderControl.
 */
namespace Veltelix
{
	public class MailContentHelper : IMailContentHelper
	{
		public void AddTopBorder(DynamicControl layout)
		{
			layout.AddChild(new TopBorderControl(), -1);
		}
	}
}
