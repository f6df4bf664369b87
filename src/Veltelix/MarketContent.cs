/*
 * Market content with a top border and no rank separator, search separator or bottom border.
 */
namespace Veltelix
{

	public class MarketContent : global::MarketContent
	{
		public MarketContent()
		{
		}

		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl(true));
		}

		protected override void AddRanksSeparator()
		{
		}

		protected override void AddSearchSeparator()
		{
		}

		protected override void AddBottomBorder()
		{
		}
	}
}
