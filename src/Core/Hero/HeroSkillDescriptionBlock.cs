/*
 * Shows one hero skill taken from the panel data under "skill". The localized name and description
 * are set once in CreateControls. The level caption and the bonus line are worked out by
 * ShowLevel, which runs at creation and again on every HeroChanged event until Clean unsubscribes
 * it. So those two follow the hero's learning while the block is open. Subclasses can change the
 * level caption through GetAdditionalInfoString.
 */
using DictionaryInfo;
using EZData;

/// <summary>
/// A skill (data "skill"): its name and description, the level learned of its levels, and what it adds
/// to its characteristic now, kept up to date.
/// </summary>
public class HeroSkillDescriptionBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateAdditionalInfoProperty = new Property<string>();
	private readonly Property<string> _privateBonusProperty = new Property<string>();

	/// <summary>
	/// With no prefab given, the block falls back to its own "HeroSkillDescriptionBlock" layout.
	/// </summary>
	public HeroSkillDescriptionBlock(string prefab = null)
		: base(prefab ?? "HeroSkillDescriptionBlock")
	{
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

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	public Property<string> AdditionalInfoProperty
	{
		get { return _privateAdditionalInfoProperty; }
	}

	/// <summary>The level learned of the skill's levels.</summary>
	public string AdditionalInfo
	{
		get { return AdditionalInfoProperty.GetValue(); }
		set { AdditionalInfoProperty.SetValue(value); }
	}

	public Property<string> BonusProperty
	{
		get { return _privateBonusProperty; }
	}

	/// <summary>The characteristic and what the levels learned add to it, e.g. "Wood +4%".</summary>
	public string Bonus
	{
		get { return BonusProperty.GetValue(); }
		set { BonusProperty.SetValue(value); }
	}

	public override void Clean()
	{
		// Pairs with the subscription in CreateControls, so a cleaned block is no longer refreshed
		// by later hero changes.
		CoreBase.Game.HeroChanged -= ShowLevel;
		base.Clean();
	}

	protected override void CreateControls()
	{
		HeroSkill skill = Data.Get<HeroSkill>("skill");
		Name = Language.Hero_Skills.Name[skill.Id];
		Description = Language.Hero_Skills.Description[skill.Id];
		// ShowLevel runs before the subscription so the block shows the current level at once, not
		// only after the first hero change.
		ShowLevel();
		CoreBase.Game.HeroChanged += ShowLevel;
	}

	protected virtual string GetAdditionalInfoString(int currentLevel, int maxLevel)
	{
		// With level 2 of 5, the caption is the level word followed by " 2/5".
		return Language.Researches_Dialog.Level + " " + currentLevel + "/" + maxLevel;
	}

	private void ShowLevel()
	{
		HeroSkill skill = Data.Get<HeroSkill>("skill");
		int level;
		// TryGetValue leaves level at 0 for a skill the hero hasn't learned, so the block shows 0
		// of its levels.
		CoreBase.Game.User.CurrentCity.Hero.Skills.TryGetValue(skill.Id, out level);
		AdditionalInfo = GetAdditionalInfoString(level, skill.MaxLevel);
		// The bonus grows with the learned level: a value of 2 at level 2 gives 4, and level 0
		// gives 0.
		Bonus = LanguageHelper.GetHeroBonusTranslation(skill.Type) + " " + Helper.FormatNumberWithSeparator(skill.Value * level, 0, ",", true) + LanguageHelper.GetHeroSkillSuffix(skill.Type);
	}
}
