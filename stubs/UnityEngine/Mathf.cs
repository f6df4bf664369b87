using System;

// Stand-in for the Unity engine: float maths.
namespace UnityEngine
{
	public static class Mathf
	{
		public static float Abs(float value)
		{
			return Math.Abs(value);
		}

		public static float Sign(float value)
		{
			return value >= 0f ? 1f : -1f;
		}

		public static float Floor(float value)
		{
			return (float)Math.Floor(value);
		}
	}
}
