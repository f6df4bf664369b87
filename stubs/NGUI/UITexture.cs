using UnityEngine;

// Stand-in for NGUI: a widget showing a texture; it keeps its shader.
public class UITexture : UIWidget
{
	public Shader shader { get; set; }
}
