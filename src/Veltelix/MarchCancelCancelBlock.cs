/*
 * March-cancel block whose description names the cancelling item inside the localized sentence.
 */
using Data;
using UnityEngine;

namespace Veltelix
{
    public class MarchCancelCancelBlock : global::MarchCancelCancelBlock
    {
        public MarchCancelCancelBlock(MarchBaseData march) : base(march)
        {
        }

        protected override string FormatDescription(DictionaryInfo.Item item)
        {
            // The item's localized name, in bold and its own color, fills the first placeholder of
            // the cancel-march sentence.
            return string.Format("[461e1a]" + Language.CommandCenter_Dialog.WithHelpOfItemNYouAtAnyMomentCanCancelMarch + "[-]", "[6b3005][b]" + Language.Items.Name[item.Id] + "[/b][-]");
        }
    }
}
