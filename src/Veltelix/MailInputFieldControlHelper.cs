/*
 * Supplies fixed base heights: 87 for the background and 66 for the input field.
 */
namespace Veltelix
{
	public class MailInputFieldControlHelper : IMailInputFieldControlHelper
	{
		public int BackgroundBaseHeight()
		{
			return 87;
		}

		public int InputFieldBaseHeight()
		{
			return 66;
		}
	}
}
