/*
 * VIP items content on the bordered background prefab. It adds a top border and a spacer of 6 at
 * the top, and no spacing after the header.
 */
namespace Veltelix
{
	public class VipItemsContent : global::VipItemsContent
	{
		#region Method(s) : Instantiation
		public VipItemsContent() : base("EmptyControlWithBackgroundAndTopBorder")
		{
			
		}
		#endregion
		
		#region Method(s) : Overrides
		protected override void AddUpSpacing()
		{
			AddChild(new TopBorderControl(true));
			AddChild(new VBorderSpacingControl(6));
		}
		
		protected override void AddSpacingAfterHeader()
		{
		}
		#endregion
	}
}
