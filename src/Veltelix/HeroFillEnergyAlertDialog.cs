namespace Veltelix
{
	public class HeroFillEnergyAlertDialog : global::HeroFillEnergyAlertDialog
	{
		/// <summary>
		/// Dialog size 566 by 550.
		/// </summary>
		public HeroFillEnergyAlertDialog() : base(566, 550)
		{
		}
	}
}
