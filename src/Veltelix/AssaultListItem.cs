/*
 * Assault list item, defaulting to the assault list item prefab. It formats the march and unit
 * counts with NGUI markup: the current value and slash are highlighted, and the maximum is shown
 * in the outer color.
 */
namespace Veltelix
{
    public class AssaultListItem : global::AssaultListItem
    {
        public AssaultListItem(AssaultData assault, string prefab = "Assault/AssaultListItem")
            : base(assault, prefab)
        {
           
        }

        protected override string FormatAssaultMembers()
        {
            return "[461e1a]" + Language.WarBloc_Dialog.ParticipantsOfOnslaught
                + " [b][6b3005]" + _assaultData.CurrentMarches + "/[-]" + _assaultData.MaxMarches + "[-][/b]";
        }

        protected override string FormatMilitaryCount()
        {
            // Unit totals go through the shared formatter with zero decimals and a comma
            // separator.
            return "[461e1a]" + Language.WarBloc_Dialog.Forces
                + " [b][6b3005]" + Helper.FormatNumberWithSeparator(_assaultData.CurrentUnits, 0, ",", false) + "/[-]"
                + Helper.FormatNumberWithSeparator(_assaultData.MaxUnits, 0, ",", false) + "[-][/b]";
        }

    }
}
