using System;
using System.Collections;
using UnityEngine;

namespace City.Walkers
{
	/// <summary>A point of a walker's route: a walker sent here walks to it, then the callback runs.</summary>
	public class TravelState : MonoBehaviour
	{
		public string WalkAnimation = "Walk";

		public void Execute(Walker walker, Action<Walker> finishAction)
		{
			ExecuteInternal(walker, finishAction);
		}

		protected virtual void ExecuteInternal(Walker walker, Action<Walker> finishAction)
		{
			StartCoroutineAdvanced(Walk(walker, finishAction));
		}

		protected void StartCoroutineAdvanced(IEnumerator routine)
		{
			StartCoroutine(routine);
		}

		/// <summary>Moves the walker straight here at its speed.</summary>
		private IEnumerator Walk(Walker walker, Action<Walker> finishAction)
		{
			walker.PlayAnimation(WalkAnimation, true, 0.3f);
			Vector3 start = walker.transform.position;
			Vector3 end = transform.position;
			float dx = end.x - start.x;
			float dy = end.y - start.y;
			float dz = end.z - start.z;
			float duration = (float)Math.Sqrt(dx * dx + dy * dy + dz * dz) / walker.Speed;
			for (float t = 0f; t < duration; t += Time.deltaTime)
			{
				walker.transform.position = Vector3.Lerp(start, end, t / duration);
				yield return null;
			}
			walker.transform.position = end;
			if (finishAction != null)
			{
				finishAction(walker);
			}
		}
	}
}
