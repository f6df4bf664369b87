using UnityEngine;

// Stand-in for NGUI: a sprite of an atlas; it keeps its name and shader.
public class UISprite : UIWidget
{
	public string spriteName { get; set; }

	public Shader shader { get; set; }
}
