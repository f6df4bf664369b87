/*
 * Monster daily quest bonus dialog that overrides only the bottom spacing hook, which adds
 * nothing.
 */
using Data;
using Facebook.Unity;
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class MonsterDailyQuestBonusDialog : global::MonsterDailyQuestBonusDialog
    {
        public MonsterDailyQuestBonusDialog() {
        }

        protected override void AddBottomSpacing(DynamicControl bg) {
        }
    }
}
