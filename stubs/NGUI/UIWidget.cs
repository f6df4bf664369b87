using UnityEngine;

// Stand-in for NGUI: the base of what draws on screen; it keeps what it would draw.
public class UIWidget : UIRect
{
	public Color color { get; set; } = Color.white;

	public float alpha { get; set; } = 1f;

	public int width { get; set; }

	public int height { get; set; }

	/// <summary>The widget's size: its width and height.</summary>
	public Vector2 localSize
	{
		get { return new Vector2(width, height); }
	}
}
