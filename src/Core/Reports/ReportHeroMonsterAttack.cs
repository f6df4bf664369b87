using Data;
using EZData;

/// <summary>The hero's fight with a monster: its experience and what the fight gave, and its spell power and what the hits took.</summary>
public class ReportHeroMonsterAttack : ReportMailUserHero
{
	private readonly Property<string> _privateEnergyProperty = new Property<string>();

	public ReportHeroMonsterAttack(bool attacker, string prefabName = "ReportHeroMonsterAttack")
		: base(attacker, true, false, prefabName)
	{
	}

	public Property<string> EnergyProperty
	{
		get { return _privateEnergyProperty; }
	}

	public string Energy
	{
		get { return EnergyProperty.GetValue(); }
		set { EnergyProperty.SetValue(value); }
	}

	protected MonsterData Monster
	{
		get { return Mail.Monster; }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		if (_hero != null && Monster != null)
		{
			SetHeroEnergyText();
		}
	}

	protected override void SetHeroXpStringFormat()
	{
		SetHeroXpText();
	}

	protected override void SetHeroExpMaximumText()
	{
		SetHeroMaxLevelText();
	}

	protected virtual void SetHeroXpText()
	{
		base.SetHeroXpStringFormat();
	}

	/// <summary>The spell power, and what the hits took where they took any.</summary>
	protected virtual void SetHeroEnergyText()
	{
		Energy = Helper.FormatNumberWithSeparator(Monster.HeroSpellPower) + (Monster.HitsSpellPower > 0 ? " (-" + Helper.FormatNumberWithSeparator(Monster.HitsSpellPower) + ")" : string.Empty);
	}

	protected virtual void SetHeroMaxLevelText()
	{
		base.SetHeroExpMaximumText();
	}
}
