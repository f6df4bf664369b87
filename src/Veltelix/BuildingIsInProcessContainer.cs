/*
 * Container whose preferred size is measured from the widgets of its instance; after the base
 * controls are built, it adds bottom spacing and refreshes every widget anchor.
 */
using UnityEngine;

namespace Veltelix
{
	public class BuildingIsInProcessContainer : global::BuildingIsInProcessContainer
	{
		public BuildingIsInProcessContainer()
		{
		}

		public override Point PreferableSize
		{
			get
			{
				// Before the prefab is instantiated, the size is zero.
				if (!Instance)
					return new Point();
				Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(Instance.transform);
				return new Point(Mathf.RoundToInt(bounds.size.x), Mathf.RoundToInt(bounds.size.y));
			}
		}

		protected override void CreateControls()
		{
			base.CreateControls();

			if (IsPanelCleaning)
				return;

			AddChild(new VBorderSpacingControl(10));

			// Inactive widgets are included, so hidden ones re-anchor too.
			UIWidget[] components = Instance.GetComponentsInChildren<UIWidget>(true);
			foreach (UIWidget component in components)
			{
				component.ResetAnchors();
				component.UpdateAnchors();
			}
		}
	}
}
