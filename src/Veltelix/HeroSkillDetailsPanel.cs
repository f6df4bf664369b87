/*
 * Skill details panel topped by a TopBorderControl built with true.
 */
namespace Veltelix
{
	public class HeroSkillDetailsPanel : global::HeroSkillDetailsPanel
	{
		public HeroSkillDetailsPanel()
		{}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl(true));
		}
	}
}
