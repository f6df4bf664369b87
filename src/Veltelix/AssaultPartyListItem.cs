/*
 * Party row in an assault list. It inserts a 15-pixel spacer before the hero and a line separator
 * prefab. It formats the unit count against the assault's maximum and picks a state icon and a
 * progress color. The height override is empty, so this item leaves its widget height unchanged.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class AssaultPartyListItem : global::AssaultPartyListItem
    {
        public AssaultPartyListItem(AssaultPartyData party, AssaultData assault, int index, PartyItemState itemState = PartyItemState.Blocked, bool isUserInAssault = false) 
            : base(party, assault, index, itemState, isUserInAssault)
        {
        }

        protected override void AddSpacingBeforeHero()
        {
            AddChild(new VBorderSpacingControl(15));
        }

        protected override void AddSeparator()
        {
            AddChild(new DynamicControl("Assault/AssaultLineSeparator"));
        }

        protected override string FormatWarriorsCount()
        {
            return "[b][461e1a]" + Language.WarBloc_Dialog.Forces + " "
                + "[6b3005]" + Helper.FormatNumberWithSeparator(_partyData.UnitCount, 0, ",", false) + "/[-]"
                + Helper.FormatNumberWithSeparator(_assaultData.MaxUnits, 0, ",", false) + "[-][/b]";
        }

        protected override void UpdateWidgetHeight()
        {
            
        }

        protected override string GetItemStateIcon()
        {
            // Only the Free state shows the question icon; every other state, Blocked included,
            // shows the lock.
            return ItemState == PartyItemState.Free ? "question_icon" : "lock_icon";
        }

        protected override string FormatProgressString()
        {
            // The progress text turns red when the party needs more time than the assault has
            // left. For example, with 300 left for the party and 200 for the assault it is red;
            // otherwise it is grey.
            string color = _partyData.RemainingTime > _assaultData.RemainingTime ? "[ff5741]" : "[c6c2c2]";
            return color + ProgressString + "[-]";
        }
    }
}
