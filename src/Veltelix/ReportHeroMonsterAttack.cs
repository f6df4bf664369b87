/*
 * Formats the hero lines of a monster attack report with NGUI color tags, where [-] closes a
 * color.
 */
namespace Veltelix
{
	public class ReportHeroMonsterAttack : global::ReportHeroMonsterAttack
	{
		public ReportHeroMonsterAttack(bool attacker, string prefabName = "ReportHeroMonsterAttack") : base(attacker, prefabName)
		{
		}
		
		protected override void SetHeroXpText()
		{
			// When XP was gained, shows the total followed by the gain in parentheses, so totals
			// 1200 with gain 300 read "1200 (+300)" with separators; otherwise only the total.
			Xp = _hero.ReceiveXp > 0
				? string.Format("[6B3005]{0}[-][304F1C] (+{1})[-]",
				                Helper.FormatNumberWithSeparator(_hero.Xp),
				                Helper.FormatNumberWithSeparator(_hero.ReceiveXp))
				: string.Format("[6B3005]{0}[-]", Helper.FormatNumberWithSeparator(_hero.Xp));
		}
		
		protected override void SetHeroEnergyText()
		{
			// The spell power spent by hits appears as a negative suffix only when it is above
			// zero.
			Energy = Monster.HitsSpellPower > 0
				? string.Format("[6B3005]{0}[-][A22d0A] (-{1})[-]",
				                Helper.FormatNumberWithSeparator(Monster.HeroSpellPower),
				                Helper.FormatNumberWithSeparator(Monster.HitsSpellPower))
				: string.Format("[6B3005]{0}[-]", Helper.FormatNumberWithSeparator(Monster.HeroSpellPower));
		}

		protected override void SetHeroMaxLevelText()
		{
			Xp = "[6B3005]" + Language.Common.Maximum + "[-]";
		}
	}
}
