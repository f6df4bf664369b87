/*
 * Hospital progress content that puts a heal image block first. It hooks the under-progress
 * block's visibility event to UpdateVisibility and sends SetVisibility to that block.
 */
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
	public class HospitalProgressContent : global::HospitalProgressContent
	{
		public EmptyHandler ChangeVisibility;

		public HospitalProgressContent()
		{
		}

		protected override void CreateControls()
		{
			// Both flexible flags are set before children are added.
			IsFlexibleWidth = IsFlexibleHeight = true;
			AddChild(new HospitalHealImageBlock());
			base.CreateControls();

			// base.CreateControls must create _hospitalUnderProgressBlock as this namespace's
			// HospitalUnderProgressBlock. Otherwise the cast gives null and the subscription
			// throws.
			var underProgress = _hospitalUnderProgressBlock as HospitalUnderProgressBlock;
			underProgress.VisibilityHandler += UpdateVisibility;
		}

		public override void SetVisibility(bool value)
		{
			_hospitalUnderProgressBlock.Visible = value;
		}
	}
}
