using UnityEngine;

// Stand-in for NGUI: a widget showing a Unity sprite; it keeps its shader.
public class UI2DSprite : UIWidget
{
	public Shader shader { get; set; }
}
