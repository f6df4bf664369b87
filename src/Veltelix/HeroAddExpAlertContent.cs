/*
 * Alert texts for a hero at maximum level, with Close as the negative caption.
 */
namespace Veltelix
{
	public class HeroAddExpAlertContent : global::HeroAddExpAlertContent
	{
		public HeroAddExpAlertContent()
		{
		}

		protected override void SetupTexts()
		{
			FirstText = Language.PalaceWarrior_Dialog.HeroReachMaxLevelWithWosklZnak;
			NoCaption = Language.Common.Close;
		}
	}
}
