/*
 * Enemy armor details content that adds a TopBorderControl at position -1, skips up spacing, and
 * puts an EnemyArmorJewelBlock into the scroll.
 */
namespace Veltelix {
    public class EnemyArmorDetailsContent : global::EnemyArmorDetailsContent {
        public EnemyArmorDetailsContent () {
        }
        
        protected override void AddTopBorderControl () {
            AddChild (new TopBorderControl (), -1);
        }
        
        protected override void AddUpSpacing () {
            //do nothing
        }
        
        protected override void AddJewelBlock () {
            _scroll.AddChild(new EnemyArmorJewelBlock());
        }
    }
}
