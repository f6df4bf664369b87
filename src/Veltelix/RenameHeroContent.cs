/*
 * Hero rename content whose description embeds the bold, colour-tagged name of the current rename
 * item in a localized sentence.
 */
namespace Veltelix
{
	public class RenameHeroContent : global::RenameHeroContent
	{
		public RenameHeroContent()
		{
		}

		protected override void SetItemDescription()
		{
			ItemDescription = "[461e1a]" + string.Format(
					Language.PalaceWarrior_Dialog.WithHelpOfItemRenamingHeroYouCanAtAnyMomentChangeNameOfYourHero,
					"[6b3005]" + "[b]" + Language.Items.Name[item.Id] + "[/b]" + "[-]") + "[-]";
		}
	}
}
