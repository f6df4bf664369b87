/*
 * Bottom block of armor crafting. Up and bottom spacing are skipped. Instead a new Scroll is
 * added, holding the improve block followed by 30 units of vertical spacing.
 */
namespace Veltelix {
    public class CraftArmorBottomBlock : global::CraftArmorBottomBlock {
        public CraftArmorBottomBlock(DictionaryInfo.Armor armor) : base(armor) {
        }
        
        protected override void AddUpSpacing() {
            // does nothing
        }
        
        protected override void AddBottomSpacing() {
            // does nothing
        }
        
        protected override void AddBottomBlock() {
            var scroll = AddChild<Scroll>();
            
            scroll.AddChild(_improveBlock);
            scroll.AddChild(new VBorderSpacingControl(30));
        }
    }
}
