/*
 * Exp bar whose size lookup first passes the IsMaxLevel state to its size controller.
 */
namespace Veltelix
{
	public class HeroExpBarControl : global::HeroExpBarControl
	{
		public HeroExpBarControl()
		{
		}

		public override Point PreferableSize
		{
			get
			{
				_preferableSizeController.SetParameter("IsMaxLevel", IsMaxLevel);
				return base.PreferableSize;
			}
		}
	}
}
