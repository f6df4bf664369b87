/*
 * Building type picker on the dialog popup prefab, with 15 spacing before and none after.
 */
namespace Veltelix
{
	public class SelectBuildingTypeBlock : global::SelectBuildingTypeBlock
	{
		public SelectBuildingTypeBlock(PanelData data)
				: base(data, "Common/DialogPopupWithBackground")
		{
		}

		protected override void BeforeSpacing()
		{
			AddChild(new VBorderSpacingControl(15));
		}

		protected override void AfterSpacing()
		{
		}
	}
}
