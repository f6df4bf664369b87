/*
 * Second-builder progress view sized from the measured widget bounds of its instance; once the
 * base controls are built, it re-anchors every child widget, inactive ones included.
 */
using UnityEngine;

namespace Veltelix
{
	public class BuildingIsInProgressWithSecondBuilder : global::BuildingIsInProgressWithSecondBuilder
	{
		public BuildingIsInProgressWithSecondBuilder()
		{
		}

		public override Point PreferableSize
		{
			get
			{
				// With no instance yet, the size is zero.
				if (!Instance)
					return new Point();
				Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(Instance.transform);
				return new Point(Mathf.RoundToInt(bounds.size.x), Mathf.RoundToInt(bounds.size.y));
			}
		}

		protected override void CreateControls()
		{
			base.CreateControls();

			UIWidget[] components = Instance.GetComponentsInChildren<UIWidget>(true);
			foreach (UIWidget component in components)
			{
				component.ResetAnchors();
				component.UpdateAnchors();
			}
		}
	}
}
