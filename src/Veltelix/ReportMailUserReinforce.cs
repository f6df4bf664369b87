/*
 * Shows a reinforcing party in a report. At the maximum hero level it shows only the centered
 * level and the maximum XP text, and sets both scroll values to 1.
 */
using System.Collections.Generic;
using Data;
using DictionaryInfo;

namespace Veltelix
{
    public class ReportMailUserReinforce : global::ReportMailUserReinforce
    {
        public ReportMailUserReinforce(BattlePartyData data, bool receiver, 
									   string prefabName = "UserReinforce")
			: base(data, receiver, prefabName)
        {
        }

        protected override void SetMaxLevelText()
        {
			Dictionary<int, HeroLevel> heroLevels = CoreBase.Game.Dictionary.HeroLevels;

			// The level shown is the number of hero level entries, appended straight after the
			// localized level text; the side level labels are cleared.
			LevelCenter = Language.ReportsMoreDetailed_Dialogs.Level + heroLevels.Count;
            LevelSecond = string.Empty;
            LevelFirst = string.Empty;
            
            Xp = Language.Common.Maximum;
            ScrollValueFirst = 1f;
            ScrollValueSecond = 1f;
        }
    }
}
