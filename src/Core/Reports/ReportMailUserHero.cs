/*
 * Fills one side's hero block in a fight report from that side's party. CreateControls sets the
 * caption, then the Name and Xp properties the view binds to. With no hero, only Name is set, to
 * the missing text. At maximum level the Xp text is the maximum label rather than numbers, and
 * subclasses can override either Xp setter.
 */
using Data;
using EZData;

/// <summary>A side's hero in a fight: its name, level and experience with what the fight gave, or that it was missing.</summary>
public class ReportMailUserHero : ReportBlock
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateXpProperty = new Property<string>();

	protected BattleHeroData _hero;
	/// <summary>
	/// Picks which side's party PartyOf returns.
	/// </summary>
	private readonly bool _attacker;

	public ReportMailUserHero(bool attacker, bool victory, bool reinforce = false, string prefabName = "ReportMailUserHero")
		: base(prefabName)
	{
		_attacker = attacker;
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> XpProperty
	{
		get { return _privateXpProperty; }
	}

	public string Xp
	{
		get { return XpProperty.GetValue(); }
		set { XpProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Caption = Language.ReportsMoreDetailed_Dialogs.Hero;
		_hero = PartyOf(_attacker).Hero;
		if (_hero == null)
		{
			Name = Language.ReportsMoreDetailed_Dialogs.HeroIsMissing;
			// Returning here keeps _hero null away from both Xp setters, which read it unchecked.
			return;
		}
		Name = _hero.Name + ", " + Language.ReportsMoreDetailed_Dialogs.Level + " " + _hero.Level;
		if (IsMaxLevel(_hero.Level))
		{
			SetHeroExpMaximumText();
		}
		else
		{
			SetHeroXpStringFormat();
		}
	}

	/// <summary>The experience, and what the fight gave where it gave any.</summary>
	protected virtual void SetHeroXpStringFormat()
	{
		// For example, Xp 15000 and ReceiveXp 300 give "15000 (+300)" with Helper's separators; a
		// ReceiveXp of zero or less shows the total alone.
		Xp = Helper.FormatNumberWithSeparator(_hero.Xp) + (_hero.ReceiveXp > 0 ? " (+" + Helper.FormatNumberWithSeparator(_hero.ReceiveXp) + ")" : string.Empty);
	}

	protected virtual void SetHeroExpMaximumText()
	{
		Xp = Language.Common.Maximum;
	}
}
