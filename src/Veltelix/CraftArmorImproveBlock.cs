/*
 * Improve block whose hints attach to its grandparent control, so it needs a parent that has a
 * parent of its own.
 */
namespace Veltelix {
    public class CraftArmorImproveBlock : global::CraftArmorImproveBlock {
        public CraftArmorImproveBlock(DictionaryInfo.Armor armor) : base(armor) {
        }

        protected override DynamicControl GetHintParent () {
            return Parent.Parent;
        }
    }
}
