// Stand-in for the Unity engine: an animation's clip.
namespace UnityEngine
{
	public class AnimationClip : Object
	{
	}
}
