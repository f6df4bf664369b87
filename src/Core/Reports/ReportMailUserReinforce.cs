/*
 * Shows one reinforcing party in a fight report. CreateControls first builds the caption from the
 * sent or received text and the player's name. It then fills the hero area in one of three ways: a
 * missing-hero message, the maximum-level view through SetMaxLevelText, or two bars of progress
 * toward the next level. Last, it adds a UserReinforceDetails child for the party's units, tied to
 * the mail's battle.
 */
using Data;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>
/// A reinforcement in a fight (sent by the player, or received where receiver): its player, its
/// hero's level with the experience before and after the fight, and its warriors that came through.
/// </summary>
public class ReportMailUserReinforce : ReportBlock
{
	/// <summary>
	/// LevelFirst and LevelSecond label the two ends of a progress bar, while LevelCenter is filled
	/// only at the maximum level.
	/// </summary>
	private readonly Property<string> _privateLevelFirstProperty = new Property<string>();
	private readonly Property<string> _privateLevelCenterProperty = new Property<string>();
	private readonly Property<string> _privateLevelSecondProperty = new Property<string>();
	private readonly Property<string> _privateXpProperty = new Property<string>();
	private readonly Property<float> _privateScrollValueFirstProperty = new Property<float>();
	private readonly Property<float> _privateScrollValueSecondProperty = new Property<float>();

	protected readonly BattlePartyData _data;
	/// <summary>
	/// Chooses the received or sent caption; its inverse is what the units child and Won are given.
	/// </summary>
	private readonly bool _receiver;

	public ReportMailUserReinforce(BattlePartyData data, bool receiver, string prefabName = "ReportMailUserReinforce")
		: base(prefabName)
	{
		_data = data;
		_receiver = receiver;
	}

	public Property<string> LevelFirstProperty
	{
		get { return _privateLevelFirstProperty; }
	}

	public string LevelFirst
	{
		get { return LevelFirstProperty.GetValue(); }
		set { LevelFirstProperty.SetValue(value); }
	}

	public Property<string> LevelCenterProperty
	{
		get { return _privateLevelCenterProperty; }
	}

	public string LevelCenter
	{
		get { return LevelCenterProperty.GetValue(); }
		set { LevelCenterProperty.SetValue(value); }
	}

	public Property<string> LevelSecondProperty
	{
		get { return _privateLevelSecondProperty; }
	}

	public string LevelSecond
	{
		get { return LevelSecondProperty.GetValue(); }
		set { LevelSecondProperty.SetValue(value); }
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

	/// <summary>The bar of the experience before the fight.</summary>
	public Property<float> ScrollValueFirstProperty
	{
		get { return _privateScrollValueFirstProperty; }
	}

	public float ScrollValueFirst
	{
		get { return ScrollValueFirstProperty.GetValue(); }
		set { ScrollValueFirstProperty.SetValue(value); }
	}

	/// <summary>The bar of the experience after the fight.</summary>
	public Property<float> ScrollValueSecondProperty
	{
		get { return _privateScrollValueSecondProperty; }
	}

	public float ScrollValueSecond
	{
		get { return ScrollValueSecondProperty.GetValue(); }
		set { ScrollValueSecondProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Caption = (_receiver ? Language.ReportsMoreDetailed_Dialogs.ReceivedReinforcement : Language.ReportsMoreDetailed_Dialogs.SentReinforcement) + ": " + _data.User.Name;
		BattleHeroData hero = _data.Hero;
		if (hero == null)
		{
			Xp = Language.ReportsMoreDetailed_Dialogs.HeroIsMissing;
		}
		else if (IsMaxLevel(hero.Level))
		{
			SetMaxLevelText();
		}
		else
		{
			HeroLevel level;
			// from is the XP threshold of the hero's current level, or 0 when the dictionary has
			// no entry for that level.
			long from = CoreBase.Game.Dictionary.HeroLevels.TryGetValue(hero.Level, out level) ? level.Xp : 0;
			// Read only on the branch where the hero is not at the maximum level, so the next
			// level's entry is looked up by the indexer.
			long to = CoreBase.Game.Dictionary.HeroLevels[hero.Level + 1].Xp;
			LevelFirst = Language.ReportsMoreDetailed_Dialogs.Level + " " + hero.Level;
			LevelSecond = Language.ReportsMoreDetailed_Dialogs.Level + " " + (hero.Level + 1);
			// Shows the hero's total XP over the next threshold, e.g. 1600 and 2000 formatted with
			// separators and joined by "/".
			Xp = Helper.FormatNumberWithSeparator(hero.Xp) + "/" + Helper.FormatNumberWithSeparator(to);
			// Worked example: from 1000, to 2000, Xp 1600, ReceiveXp 300 gives a first bar of
			// (1600-300-1000)/1000 = 0.3 and a second bar of 0.6. Clamp01 holds both bars in 0..1,
			// so XP gained across a level boundary leaves the first bar at 0.
			ScrollValueFirst = Mathf.Clamp01((float)(hero.Xp - hero.ReceiveXp - from) / (to - from));
			ScrollValueSecond = Mathf.Clamp01((float)(hero.Xp - from) / (to - from));
		}
		// The units child is resolved with the inverse of _receiver and Won of that same value,
		// plus the party's data.
		UserReinforceDetails units = IoCSetup.Resolve<UserReinforceDetails>(!_receiver, Won(!_receiver), _data);
		// The battle is set before the child is added, so the child has it from the start.
		units.Battle = Mail.Battle;
		AddChild(units);
	}

	/// <summary>The hero at the last level: both bars full.</summary>
	protected virtual void SetMaxLevelText()
	{
		// Only reached when the hero is not null, so reading _data.Hero.Level here is guarded by
		// the check in CreateControls.
		LevelCenter = Language.ReportsMoreDetailed_Dialogs.Level + " " + _data.Hero.Level;
		Xp = Language.Common.Maximum;
		ScrollValueFirst = 1f;
		ScrollValueSecond = 1f;
	}
}
