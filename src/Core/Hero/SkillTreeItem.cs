using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// A skill of the hero's tree: its name, icon and level, whether it is learned and whether it can be
/// learned now (its parent learned), kept up to date; opening it shows the skill's details.
/// </summary>
public class SkillTreeItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateIconNameProperty = new Property<string>();
	private readonly Property<string> _privateLevelProperty = new Property<string>();
	private readonly Property<bool> _privateLearnedProperty = new Property<bool>();
	private readonly Property<bool> _privateAvailableProperty = new Property<bool>();

	/// <summary>An item of the dictionary's skill of the id given as setId.</summary>
	public SkillTreeItem(string prefabName, bool isMonster, int setId = -1)
		: base(prefabName)
	{
		IsMonster = isMonster;
		HeroSkill skill;
		CoreBase.Game.Dictionary.HeroSkills.TryGetValue(setId, out skill);
		Skill = skill;
	}

	/// <summary>Whether the skill is one of the invaders', learned with monster points.</summary>
	public bool IsMonster { get; }

	public HeroSkill Skill { get; }

	/// <summary>The level of the skill the hero has learned.</summary>
	public int SkillLevel { get; private set; }

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> IconNameProperty
	{
		get { return _privateIconNameProperty; }
	}

	public string IconName
	{
		get { return IconNameProperty.GetValue(); }
		set { IconNameProperty.SetValue(value); }
	}

	public Property<string> LevelProperty
	{
		get { return _privateLevelProperty; }
	}

	/// <summary>The level learned against the last, e.g. "2/5".</summary>
	public string Level
	{
		get { return LevelProperty.GetValue(); }
		set { LevelProperty.SetValue(value); }
	}

	public Property<bool> LearnedProperty
	{
		get { return _privateLearnedProperty; }
	}

	public bool Learned
	{
		get { return LearnedProperty.GetValue(); }
		set { LearnedProperty.SetValue(value); }
	}

	public Property<bool> AvailableProperty
	{
		get { return _privateAvailableProperty; }
	}

	public bool Available
	{
		get { return AvailableProperty.GetValue(); }
		set { AvailableProperty.SetValue(value); }
	}

	public void Open()
	{
		PanelData data = new PanelData();
		data.Set("skill", Skill);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<HeroSkillDetailsPanel>(), data);
	}

	/// <summary>Shows or hides the item and tells its hook.</summary>
	public void Show(bool visible)
	{
		Visible = visible;
		VisibleChanged();
	}

	public override void Clean()
	{
		CoreBase.Game.HeroChanged -= ShowSkill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Name = Language.Hero_Skills.Name_ForSkillTree[Skill.Id];
		ShowSkill();
		Instance.AddComponent<ResearchScrollControl>();
		((SkillContextBinding)Instance.AddComponent(IoCSetup.ResolveType<SkillContextBinding>())).Bind(this);
		CoreBase.Game.HeroChanged += ShowSkill;
		VisibleChanged();
	}

	protected virtual void VisibleChanged()
	{
	}

	private void ShowSkill()
	{
		HeroData hero = CoreBase.Game.User.CurrentCity.Hero;
		int level;
		hero.Skills.TryGetValue(Skill.Id, out level);
		SkillLevel = level;
		Level = level + "/" + Skill.MaxLevel;
		Learned = level > 0;
		Available = Skill.ParentId == 0 || hero.Skills.ContainsKey(Skill.ParentId);
	}
}
