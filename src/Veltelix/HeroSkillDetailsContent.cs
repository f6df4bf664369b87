/*
 * Skill details content that adds no spacing above or below.
 */
namespace Veltelix
{
	public class HeroSkillDetailsContent : global::HeroSkillDetailsContent
	{
		public HeroSkillDetailsContent()
		{
		}

		protected override void AddTopSpacing()
		{
		}

		protected override void AddBottomSpacing()
		{
		}
	}
}
