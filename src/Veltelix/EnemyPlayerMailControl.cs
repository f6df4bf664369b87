/*
 * Mail control for another player whose top border step adds a TopBorderControl at position -1.
 */
using DictionaryInfo;
using GameDataInfo;
using UnityEngine;
using Data;
using Braredex.Vikings.Server.API;

namespace Veltelix {
    public class EnemyPlayerMailControl : global::EnemyPlayerMailControl {
        public EnemyPlayerMailControl (UserStatistic userStatistic) : base(userStatistic) {
        }
        
        protected override void AddTopBorder () {
            AddChild (new TopBorderControl (), -1);
        }
    }
}
