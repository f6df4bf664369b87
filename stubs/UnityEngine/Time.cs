// Stand-in for the Unity engine: game time, advanced a fixed step a frame by Engine.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }

		public static float deltaTime
		{
			get { return Engine.FrameStep; }
		}

		public static int frameCount { get; internal set; }
	}
}
