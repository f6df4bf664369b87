/*
 * Stretchable background control that places its children under the prefab's "Panel/content" node;
 * the content lookup yields null until an instance exists.
 */
using UnityEngine;

public class BackgroundControlWithPanel : DynamicControl
{
	private readonly int _paddings;

	public BackgroundControlWithPanel() : base(null)
	{}

	public BackgroundControlWithPanel(string prefabName = null) : base(prefabName)
	{
		IsFlexibleWidth = IsFlexibleHeight = true;
		RequireContextBinding = false;
	}

	public override Transform ContentTransform
	{
		get { return Instance ? Instance.transform.Find("Panel/content") : null; }
	}
}
