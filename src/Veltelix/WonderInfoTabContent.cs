/*
 * Wonder info tab on the bordered background prefab, with a top border, spacers of 5 at the top
 * and bottom, and no scroll spacing.
 */
namespace Veltelix
{
	public class WonderInfoTabContent : global::WonderInfoTabContent
	{
		#region Method(s) : Instantiation
		public WonderInfoTabContent() : base("EmptyControlWithBackgroundAndTopBorder")
		{ }
		#endregion

		#region Method(s) : Overrides
		protected override void AddTopBorder()
		{
			AddChild(new TopBorderControl(true));
		}
        
        protected override void AddTopSpacing()
        {
            AddChild(new VBorderSpacingControl(5));
        }
        
        protected override void AddScrollSpacing()
        {
        }
        
        protected override void AddBottomSpacing()
        {
            AddChild(new VBorderSpacingControl(5));
		}
		#endregion
	}
}
