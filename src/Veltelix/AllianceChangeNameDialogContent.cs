/*
 * Builds the item block text from a localized format string wrapped in a colour tag. The item's
 * localized name, looked up by its id, fills the placeholder in its own colour tag with bold
 * markup.
 */
using I2.Loc;

namespace Veltelix
{
    public class AllianceChangeNameDialogContent : global::AllianceChangeNameDialogContent
    {
        public AllianceChangeNameDialogContent()
        {
        }

        protected override void SetItemBlockText()
        {
            ItemBlockText = string.Format(
                "[461e1a]" + Language.Alliance_PlayerIn_ChangeName_Screen.WithHelpOfItemChangeClanNameYouCanChangeTagAndClanName + "[-]",
                "[6b3005][b]" + Language.Items.Name[_dictionaryItem.Id] + "[/b][-]");
        }
    }
}
