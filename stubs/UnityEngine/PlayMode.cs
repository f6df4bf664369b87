// Stand-in for the Unity engine: which animations a new one stops.
namespace UnityEngine
{
	public enum PlayMode
	{
		StopSameLayer,
		StopAll
	}
}
