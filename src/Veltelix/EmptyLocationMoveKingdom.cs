/*
 * Empty-location message variant that wraps the base texts in its own color markup.
 */
namespace Veltelix
{
    public class EmptyLocationMoveKingdom : global::EmptyLocationMoveKingdom
    {
        public EmptyLocationMoveKingdom()
        {
        }

        protected override void SetLevelAboveText()
        {
            Text = "[838181]" + Language.Locations_Dialog.NotCapturedCantMoveTownTownLevelIsAbove5 + "[-]";
        }

        protected override void SetCannotUseItemText(DictionaryInfo.Item item)
        {
            // The localized sentence is itself the format string, so its {0} receives the item
            // name in bold and a highlight color.
            Text = string.Format("[dca563]" + Language.KingdomsWar.YouCannotUseItemWhileAnotherKingdom + "[-]", "[ffe49c][b]" + Language.Items.Name[item.Id] + "[/b][-]");
        }
    }
}
