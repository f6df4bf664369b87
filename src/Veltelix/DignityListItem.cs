/*
 * Dignity list row with its own heights and color markup. It is 225 tall when a holder is shown
 * and 160 otherwise, and it supplies its own assigned text and sign and boost color prefixes.
 */
namespace Veltelix
{
    public class DignityListItem : global::DignityListItem
    {
        public DignityListItem(DictionaryInfo.Dignity dignity, Data.DignityInfoData dignityData = null, bool fullList = true)
            : base(dignity, dignityData, fullList)
        {
            ItemHeight = 160;
        }
        
        protected override void SetItemHeight()
        {
            var lastHeight = ItemHeight;
            ItemHeight = (UserVisible) ? 225 : 160;
            // The parent relayouts only when the height actually changes, for example 160 to 225
            // when UserVisible becomes true.
            if (lastHeight != ItemHeight)
                Parent.Update();
        }

        protected override void SetAssignText()
        {
            // When a holder is shown, the format places {1}, the label, on the first line and {0},
            // the user name, on the second.
            AssignedToText = (UserVisible) 
            ? string.Format("[461e1a]{1}[-]\n[6b3005]{0}[-]", DataHelper.GetUserName(_dignityData.User), Language.PlaceOfPower_Title_Dialog.GivenTo) 
            : string.Format("[960000]{0}[-]", Language.PlaceOfPower_Title_Dialog.TitleNotGiven);
        }

        protected override string PositiveSign
        {
            get { return "[3c4a14]+ "; }
        }

        protected override string NegativeSign
        {
            get { return "[960000]- "; }
        }

        protected override string BoostColor
        {
            get { return "[461e1a]"; }
        }
    }
}
