/*
 * Full-energy alert dialog at the standard dialog width and a height of 550.
 */
namespace Veltelix
{
	public class HeroFillEnergyAlertDialog : global::HeroFillEnergyAlertDialog
	{
		public HeroFillEnergyAlertDialog() : base(DynamicDialogConst.Width, 550)
		{
		}
	}
}
