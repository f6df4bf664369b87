using System.Collections;

// Stand-in for the Unity engine: a script component; the frame loop in Engine calls its messages.
namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool Awoken { get; set; }

		internal bool Started { get; set; }

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public void StopCoroutine(Coroutine routine)
		{
			Engine.StopCoroutine(routine);
		}

		public void StopAllCoroutines()
		{
			Engine.StopCoroutines(this);
		}
	}
}
