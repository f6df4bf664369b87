/*
 * Skill category panel that puts its top border inside the tab and uses red icons for monsters and
 * blue ones otherwise.
 */
namespace Veltelix
{
	public class HeroSkillsCategoryPanel : global::HeroSkillsCategoryPanel
	{
		public HeroSkillsCategoryPanel()
		{}

		protected override void TopBorder()
		{
			_tab.AddChild(new TopBorderControl(true));
		}

		protected override string GetIconsName(bool isMonster)
		{
			return isMonster ? "red_icon" : "blue_icon";
		}
	}
}
