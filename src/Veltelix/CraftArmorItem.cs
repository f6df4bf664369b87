/*
 * Gives the armor crafting item a height that grows with its content.
 */
using EZData;
using UnityEngine;


namespace Veltelix
{
    public class CraftArmorItem : global::CraftArmorItem
    {
        public CraftArmorItem(DictionaryInfo.Armor armor, Assets.Scripts.NGUIScripts.Dynamic.Controls.Common.Hint.Craft.CraftHintControl hint) : base(armor, hint)
        {
        }

        public override Point PreferableSize
        {
            get
            {
                // For example, 2 boosts and 3 materials give 338 + 110 + 132 + 10 = 590, at a
                // fixed width of 738.
                var height = 338 + _armor.MaterialBoosts.Count*55 + _materialsCount*44 + 10;
                return new Point(738, height, 0);
            }
        }
    }
}
