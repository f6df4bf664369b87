using Data;
using Facebook.Unity;
using Plarium.Common.Timers;
using Plarium.Common.Utility;
using Plarium.Common.Utility.Facebook;
using Plarium.Vikings.Server.API.Server;
using Plarium.Vikings.Server.Common.Data.Ajax.Response;
using UnityEngine;
using Plarium.Vikings.Server.API.Dictionary;
using Plarium.Vikings.Server.API.Events;
using Plarium.Vikings.Server.API.Quest;

namespace Veltelix
{
    public class MonsterDailyQuestBonusDialog : global::MonsterDailyQuestBonusDialog
    {
        public MonsterDailyQuestBonusDialog() {
        }

        /// <summary>
        /// Empty: no bottom spacing.
        /// </summary>
        protected override void AddBottomSpacing(DynamicControl bg) {
        }
    }
}
