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

		public static int Max(int a, int b)
		{
			return Math.Max(a, b);
		}

		public static int CeilToInt(float value)
		{
			return (int)Math.Ceiling(value);
		}

		public static int RoundToInt(float value)
		{
			return (int)Math.Round(value, MidpointRounding.ToEven);
		}

		public static float Sign(float value)
		{
			return value >= 0f ? 1f : -1f;
		}

		public static float Clamp01(float value)
		{
			return value < 0f ? 0f : (value > 1f ? 1f : value);
		}

		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Clamp01(t);
		}

		public static bool Approximately(float a, float b)
		{
			// Fixed tolerance here; Unity scales it by the larger of the two magnitudes.
			return Math.Abs(a - b) < 1e-6f;
		}

		public static float Floor(float value)
		{
			return (float)Math.Floor(value);
		}
	}
}
