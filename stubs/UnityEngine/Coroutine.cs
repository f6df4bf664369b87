using System.Collections;
using System.Collections.Generic;

// Stand-in for the Unity engine: a running coroutine; Engine steps it once a frame.
namespace UnityEngine
{
	public sealed class Coroutine : YieldInstruction
	{
		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Owner = owner;
			Routines.Push(routine);
		}

		internal MonoBehaviour Owner { get; }

		internal Stack<IEnumerator> Routines { get; } = new Stack<IEnumerator>();

		internal object Waiting { get; set; }

		internal float WaitUntil { get; set; }

		internal int SteppedFrame { get; set; }

		internal bool Done { get; set; }
	}
}
