using System.Collections.Generic;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// The hero's skill tree: a tab of the main skills and one of the invaders' skills, each with the
/// points left to learn them; an item opens its skill's details.
/// </summary>
public class HeroSkillsCategoryPanel : DialogControl
{
	private readonly Property<int> _privatePointsProperty = new Property<int>();
	private readonly List<SkillTreeItem> _items = new List<SkillTreeItem>();

	protected DynamicControl _tab;
	private bool _monsterTab;

	public HeroSkillsCategoryPanel()
		: base("HeroSkillsCategoryPanel")
	{
	}

	public Property<int> PointsProperty
	{
		get { return _privatePointsProperty; }
	}

	/// <summary>The points left to learn the skills of the tab shown.</summary>
	public int Points
	{
		get { return PointsProperty.GetValue(); }
		set { PointsProperty.SetValue(value); }
	}

	/// <summary>Shows the main skills (0) or the invaders' (1).</summary>
	public void ShowTab(int index)
	{
		_monsterTab = index == 1;
		foreach (SkillTreeItem item in _items)
		{
			item.Show(item.IsMonster == _monsterTab);
		}
		ShowPoints();
	}

	public override void Clean()
	{
		CoreBase.Game.HeroChanged -= ShowPoints;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.PalaceWarrior_HeroSkills_Screen.Win_Name;
		Tabs tabs = (Tabs)AddChild(IoCSetup.Resolve<Tabs>(null, null));
		tabs.AddTab(Language.PalaceWarrior_HeroSkills_Screen.TabMainSkills);
		tabs.AddTab(Language.PalaceWarrior_HeroSkills_Screen.TabInvadersSkills);
		_tab = AddChild(new DynamicControl("ScrollList") { RequireContextBinding = false });
		TopBorder();
		foreach (HeroSkill skill in CoreBase.Game.Dictionary.HeroSkills.Values)
		{
			SkillTreeItem item = IoCSetup.Resolve<SkillTreeItem>("SkillTreeItem", skill.IsMonster, skill.Id);
			item.IconName = GetIconsName(skill.IsMonster);
			_items.Add(item);
			_tab.AddChild(item);
		}
		tabs.TabSelected += ShowTab;
		ShowTab(0);
		CoreBase.Game.HeroChanged += ShowPoints;
	}

	protected virtual void TopBorder()
	{
	}

	/// <summary>The sprite of the skills' icons: the invaders' skills have their own.</summary>
	protected virtual string GetIconsName(bool isMonster)
	{
		return isMonster ? "red_icon" : "blue_icon";
	}

	private void ShowPoints()
	{
		HeroData hero = CoreBase.Game.User.CurrentCity.Hero;
		Points = _monsterTab ? hero.MonsterPoints : hero.SkillPoints;
	}
}
