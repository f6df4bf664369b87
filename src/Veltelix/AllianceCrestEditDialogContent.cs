/*
 * Crest-edit content variant that puts a 253-unit vertical spacer at the top. It builds the item
 * description from a localized format string, with the item's localized name, looked up by its id,
 * filled into the placeholder, each part wrapped in its own colour tag.
 */
using I2.Loc;

namespace Veltelix
{
    public class AllianceCrestEditDialogContent : global::AllianceCrestEditDialogContent
    {
        public AllianceCrestEditDialogContent(bool saveGerb) : base(saveGerb)
        {
        }

        protected override void AddTopSpacing()
        {
            AddChild(new VBorderSpacingControl(253));
        }

        protected override void SetItemDescription()
        {
            ItemBlockText = string.Format(
                "[461e1a]" + Language.Alliance_PlayerIn_Dialog.WithHelpOfItemChangeClanEmblemYouCanChangeYourClanEmblem + "[-]",
                "[6b3005]" + Language.Items.Name[_dictionaryItem.Id] + "[-]");
        }
    }
}
