/*
 * Supplies the vertical gaps of the second-builder progress content: 24 above, 18 after the
 * description and 18 below. Each spacer is created once and kept in its field, so later layout
 * passes add the same control instance again.
 */
namespace Veltelix
{
	public class BuildingIsInProgressWithSecondBuilderContent : global::BuildingIsInProgressWithSecondBuilderContent
	{
		private DynamicControl _topBorder;
		private DynamicControl _descriptionSpacing;
		private DynamicControl _bottomBorder;

		public BuildingIsInProgressWithSecondBuilderContent()
		{}

		protected override void AddTopBorder()
		{
			if (_topBorder == null)
			{
				_topBorder = new VBorderSpacingControl(24);
			}
			AddChild(_topBorder);
		}

		protected override void AddDescriptionSpacing()
		{
			if (_descriptionSpacing == null)
			{
				_descriptionSpacing = new VBorderSpacingControl(18);
			}
			AddChild(_descriptionSpacing);
		}

		protected override void AddBottomBorder()
		{
			if (_bottomBorder == null)
			{
				_bottomBorder = new VBorderSpacingControl(18);
			}
			AddChild(_bottomBorder);
		}
	}
}
