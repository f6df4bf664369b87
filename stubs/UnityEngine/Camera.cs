// Stand-in for the Unity engine: a camera; it renders nothing and keeps its settings.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public bool orthographic { get; set; }

		public float orthographicSize { get; set; }

		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
	}
}
