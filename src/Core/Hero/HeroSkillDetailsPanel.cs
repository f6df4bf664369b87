using DictionaryInfo;

/// <summary>A skill of the hero (data "skill"): what it gives at each level, and learning its next one.</summary>
public class HeroSkillDetailsPanel : DialogControl
{
	public HeroSkillDetailsPanel()
		: base("HeroSkillDetailsPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Hero_Skills.Name[Data.Get<HeroSkill>("skill").Id];
		TopBorder();
		AddChild(IoCSetup.Resolve<HeroSkillDetailsContent>(), Data);
	}

	protected virtual void TopBorder()
	{
	}
}
