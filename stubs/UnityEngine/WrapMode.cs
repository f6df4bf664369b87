// Stand-in for the Unity engine: how an animation ends.
namespace UnityEngine
{
	public enum WrapMode
	{
		Default,
		Once,
		Loop
	}
}
