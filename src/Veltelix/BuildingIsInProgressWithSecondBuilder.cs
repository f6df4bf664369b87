using UnityEngine;

namespace Veltelix
{
	/// <summary>
	/// Sized from the bounds of its widgets, the same way as BuildingIsInProcessContainer.
	/// </summary>
	public class BuildingIsInProgressWithSecondBuilder : global::BuildingIsInProgressWithSecondBuilder
	{
		public BuildingIsInProgressWithSecondBuilder()
		{
		}

		public override Point PreferableSize
		{
			get
			{
				if (!Instance)
					return new Point();
				Bounds b = NGUIMath.CalculateRelativeWidgetBounds(Instance.transform);
				return new Point((int)Mathf.RoundToInt(b.size.x), (int)Mathf.RoundToInt(b.size.y));
			}
		}

		protected override void CreateControls()
		{
			base.CreateControls();

			// Re-anchors every widget, including inactive ones, after the base build.
			UIWidget[] components = Instance.GetComponentsInChildren<UIWidget>(true);
			foreach (UIWidget component in components)
			{
				component.ResetAnchors();
				component.UpdateAnchors();
			}
		}
	}
}
