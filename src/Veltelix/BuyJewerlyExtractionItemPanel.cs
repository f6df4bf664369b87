/*
 * Replaces the background step: it adds a top border, then a background control, and returns the
 * background rather than the border.
 */
namespace Veltelix
{
	internal class BuyJewerlyExtractionItemPanel : global::BuyJewerlyExtractionItemPanel
	{
		#region Method(s) : Instantiations

		public BuyJewerlyExtractionItemPanel()
		{
			
		}
		#endregion
		
		#region Method(s) : Overrides

		protected override DynamicControl AddBackgroundAndTopBorder()
		{
			AddChild(new TopBorderControl(true));
			BackgroundControl bg = new BackgroundControl();
			AddChild(bg);
			return bg;
		}
		#endregion
	}
}
