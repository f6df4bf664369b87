using Data;
using DictionaryInfo;
using EZData;

/// <summary>The skill's description (data "skill") and the points left to learn it; learning spends one on the server, as the rules allow.</summary>
public class HeroSkillDetailsContent : DynamicControl
{
	private readonly Property<int> _privatePointsProperty = new Property<int>();

	public HeroSkillDetailsContent()
		: base("HeroSkillDetailsContent")
	{
	}

	public Property<int> PointsProperty
	{
		get { return _privatePointsProperty; }
	}

	/// <summary>The points left of the skill's kind.</summary>
	public int Points
	{
		get { return PointsProperty.GetValue(); }
		set { PointsProperty.SetValue(value); }
	}

	private HeroSkill Skill
	{
		get { return Data.Get<HeroSkill>("skill"); }
	}

	public void Learn()
	{
		HeroActions.Learn(Skill);
	}

	public override void Clean()
	{
		CoreBase.Game.HeroChanged -= ShowPoints;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddTopSpacing();
		AddChild(IoCSetup.Resolve<HeroSkillDescriptionBlock>(), Data);
		AddBottomSpacing();
		ShowPoints();
		CoreBase.Game.HeroChanged += ShowPoints;
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(8));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(8));
	}

	private void ShowPoints()
	{
		HeroData hero = CoreBase.Game.User.CurrentCity.Hero;
		Points = Skill.IsMonster ? hero.MonsterPoints : hero.SkillPoints;
	}
}
