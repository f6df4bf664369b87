/*
 * Max-level alert dialog at the standard dialog width and a height of 440.
 */
namespace Veltelix
{
	public class HeroAddExpAlertDialog : global::HeroAddExpAlertDialog
	{
		public HeroAddExpAlertDialog() : base(DynamicDialogConst.Width, 440)
		{
		}
	}
}
