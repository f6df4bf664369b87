// Stand-in for the Unity engine: a renderer of a sprite.
namespace UnityEngine
{
	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }

		public int sortingOrder { get; set; }
	}
}
