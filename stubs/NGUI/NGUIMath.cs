// Stand-in for the NGUI library: widget measures. Widgets draw nothing here, so what they cover has no size.
using UnityEngine;

public static class NGUIMath
{
	/// <summary>The box of the widgets under the root: empty, at its place.</summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform root)
	{
		return CalculateRelativeWidgetBounds(root, root);
	}

	/// <summary>The box of the widgets under the content: empty, at the content's place under its parent.</summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		return new Bounds(content == null ? Vector3.zero : content.localPosition, Vector3.zero);
	}
}
