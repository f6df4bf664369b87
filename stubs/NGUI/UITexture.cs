using UnityEngine;

// Stand-in for NGUI: a widget showing a texture; it keeps its shader and texture.
public class UITexture : UIWidget
{
	public Shader shader { get; set; }

	public Texture mainTexture { get; set; }
}
