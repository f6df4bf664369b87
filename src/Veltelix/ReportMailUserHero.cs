/*
 * Hero row of a battle report that formats the hero's XP with any gain, or a maximum label when
 * the hero is capped.
 */
using Data;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class ReportMailUserHero : global::ReportMailUserHero
    {
        public ReportMailUserHero(bool attacker, bool victory, bool reinforce = false) : base(attacker, victory, reinforce)
        {
        }

        protected override void SetHeroXpStringFormat()
        {
            // The gain is appended in parentheses with a plus sign, in a second color, only when
            // ReceiveXp is above zero. Xp 1500 with ReceiveXp 200 gives "1500 (+200)" with
            // separators, and otherwise only the total is shown.
            Xp = _hero.ReceiveXp > 0 ? string.Format("[6B3005]{0}[-][304F1C] (+{1})[-]", Helper.FormatNumberWithSeparator(_hero.Xp), Helper.FormatNumberWithSeparator(_hero.ReceiveXp)) : string.Format("[6B3005]{0}[-]", Helper.FormatNumberWithSeparator(_hero.Xp));
        }

        protected override void SetHeroExpMaximumText()
        {
            Xp = "[6B3005]"+Language.Common.Maximum+"[-]";
        }
    }
}
