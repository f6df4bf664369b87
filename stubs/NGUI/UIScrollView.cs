using UnityEngine;

// Stand-in for NGUI: a scrolled view; its panel is the one on its object.
public class UIScrollView : MonoBehaviour
{
	public UIPanel panel
	{
		get { return GetComponent<UIPanel>() ?? gameObject.AddComponent<UIPanel>(); }
	}
}
