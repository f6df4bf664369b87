/*
 * Enemy hero tab that adds a TopBorderControl at position -1 as its top control and adds no bottom
 * spacing.
 */
using Data;

namespace Veltelix {
    public class EnemyHeroTabControl : global::EnemyHeroTabControl {
        public EnemyHeroTabControl ( UserStatistic userStatistic) : base (userStatistic){
        }
        
        protected override void AddTopControl () {
            AddChild (new TopBorderControl (), -1);
        }
        
        protected override void AddBottomSpacing () {
            //do nothing
        }
    }
}
