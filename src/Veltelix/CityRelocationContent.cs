/*
 * Relocation content with a 130-high top spacer and no extra vertical spacing.
 */
namespace Veltelix
{
	public class CityRelocationContent : global::CityRelocationContent
	{
		public CityRelocationContent()
		{
		}

		protected override void AddTopBorder()
		{
			AddChild(new VBorderSpacingControl(130));
		}

		protected override void AddVerticalSpacing()
		{
		}
	}
}
