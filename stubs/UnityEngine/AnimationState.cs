// Stand-in for the Unity engine: a clip of an Animation, by name.
namespace UnityEngine
{
	public class AnimationState
	{
		internal AnimationState(string name)
		{
			this.name = name;
		}

		public string name { get; }
	}
}
