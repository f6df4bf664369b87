using System.Collections;
using System.Collections.Generic;

// Stand-in for the Unity engine: the animation clips of an object; it moves nothing and keeps which
// clip plays.
namespace UnityEngine
{
	public class Animation : Behaviour, IEnumerable
	{
		private readonly List<AnimationState> _states = new List<AnimationState>();

		public WrapMode wrapMode { get; set; }

		/// <summary>The clip played last (no Unity API: the stand-in's record of what would show).</summary>
		public string Playing { get; private set; }

		public void AddClip(AnimationClip clip, string newName)
		{
			_states.Add(new AnimationState(newName));
		}

		public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
		{
			if (_states.Exists(s => s.name == animation))
			{
				Playing = animation;
			}
		}

		public bool IsPlaying(string name)
		{
			return Playing == name;
		}

		public IEnumerator GetEnumerator()
		{
			return _states.GetEnumerator();
		}
	}
}
