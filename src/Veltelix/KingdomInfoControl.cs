/*
 * After the base controls are built, sets the icon to the small mail icon of the data's wonder.
 */
namespace Veltelix
{
	internal class KingdomInfoControl : global::KingdomInfoControl
	{
		protected override void CreateControls()
		{
			base.CreateControls();

			SetImage(IconProperty, DataHelper.GetWonderById(_data.WonderType).EmailIconSmall);
		}
	}
}
