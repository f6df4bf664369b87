/*
 * Sets the vertical spacing in the inlay sub-category list.
 */
using System.Collections.Generic;

namespace Veltelix
{
    using Server=Braredex.Vikings.Server.API;
    public class CraftInlaySubCategoryList : global::CraftInlaySubCategoryList
    {
        public CraftInlaySubCategoryList(Server.Dictionary.ProtectionType categoryType) : base(categoryType)
        {
        }

        protected override void AddBetweenItemsSpacing(int i, List<Server.Dictionary.ArmorCategory> list)
        {
            // Every gap after an item is 23 except the gap after the last item, which is 15. A
            // four-item list gets 23, 23, 23, 15, and each call adds another 9 above the list.
            AddChild(i != list.Count - 1
                ? new VBorderSpacingControl(23)
                : new VBorderSpacingControl(15));
        }

        protected override void AddUpSpacing()
        {
            AddChild(new VBorderSpacingControl(9));
        }
    }
}
