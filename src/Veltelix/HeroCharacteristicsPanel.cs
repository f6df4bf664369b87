/*
 * Hero characteristics panel that starts with a TopBorderControl built with true.
 */
namespace Veltelix
{
	public class HeroCharacteristicsPanel : global::HeroCharacteristicsPanel
	{
		public HeroCharacteristicsPanel()
		{
		}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl(true));
		}
	}
}
