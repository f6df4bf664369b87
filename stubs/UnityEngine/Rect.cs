// Stand-in for the Unity engine: a rectangle.
namespace UnityEngine
{
	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
			xMin = x;
			yMin = y;
			xMax = x + width;
			yMax = y + height;
		}

		public float xMin { get; }

		public float yMin { get; }

		public float xMax { get; }

		public float yMax { get; }
	}
}
