/*
 * Holds each walker for a random pause after the base travel state finishes, then calls the
 * caller's callback. Pause, counter and draw time are static, shared by every instance: a new
 * pause is drawn only when the counter is zero and over five seconds have passed since the last
 * draw.
 */
using System;
using System.Collections;

using UnityEngine;

namespace City.Walkers {
	
	public class TravelStateWithDelay : TravelState {

		private static float _delayGenTime = 0;
		private static int _walkersCount = 0;

		[Header("Задержка волкеров")]
		public float MinDelay;
		public float MaxDelay;
		
		private static float _delay = 0;
		protected override void ExecuteInternal(Walker walker, Action<Walker> finishAction) {
			if(_walkersCount == 0 && Time.time - _delayGenTime > 5.0f) {
				_delayGenTime = Time.time;
				_delay = UnityEngine.Random.Range(MinDelay, MaxDelay);
			}
			_walkersCount++;
			base.ExecuteInternal(walker, (Walker w) => {
				DelayWalker(w, finishAction);
			});
		}

		private void DelayWalker(Walker w, Action<Walker> finishAction) {
			StartCoroutineAdvanced(DelayWalkerCoroutine(w, finishAction));
		}
		
		private IEnumerator DelayWalkerCoroutine(Walker w, Action<Walker> finishAction) {
			float t = 0.0f;
			while(t < _delay) {
				t += Time.deltaTime;
				yield return null;
			}
			_walkersCount--;
			if (finishAction != null) {
				finishAction(w);
			}
		}
	}
}
