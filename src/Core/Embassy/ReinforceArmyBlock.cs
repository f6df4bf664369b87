using Data;
using EZData;

/// <summary>A reinforcement's army led by its hero: the hero's name and level over the warriors.</summary>
public class ReinforceArmyBlock : ReinforceArmyUnitsBlock
{
	private readonly Property<string> _privateHeroNameProperty = new Property<string>();
	private readonly Property<string> _privateHeroLevelProperty = new Property<string>();

	private readonly string _caption;

	/// <summary>The army with its hero shown or not, under the caption given (none: the warriors' count).</summary>
	public ReinforceArmyBlock(ReinforceData reinforce, bool showHero, string caption)
		: base(reinforce, "ReinforceArmyBlock")
	{
		_caption = caption;
		if (showHero && reinforce.Hero != null)
		{
			HeroName = reinforce.Hero.Name;
			HeroLevel = Language.OnslaughtMoreDetailed_Dialog.LevelOfHero + " " + reinforce.Hero.Level;
		}
	}

	public Property<string> HeroNameProperty
	{
		get { return _privateHeroNameProperty; }
	}

	public string HeroName
	{
		get { return HeroNameProperty.GetValue(); }
		set { HeroNameProperty.SetValue(value); }
	}

	public Property<string> HeroLevelProperty
	{
		get { return _privateHeroLevelProperty; }
	}

	public string HeroLevel
	{
		get { return HeroLevelProperty.GetValue(); }
		set { HeroLevelProperty.SetValue(value); }
	}

	protected override void UnitsUpdated()
	{
		base.UnitsUpdated();
		if (!string.IsNullOrEmpty(_caption))
		{
			Caption = _caption;
		}
	}
}
