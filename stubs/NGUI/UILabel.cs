using UnityEngine;

// Stand-in for NGUI: a label; it keeps its text and its material.
public class UILabel : UIWidget
{
	public string text { get; set; }

	public Material material { get; set; }
}
