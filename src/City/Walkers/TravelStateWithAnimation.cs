/*
 * Counts walkers currently inside this state so one clip plays when the first arrives and another
 * when the last leaves. ExecuteInternal increments before handing the walker to the base state and
 * wraps the finish callback to decrement first, then forward it; Update turns the armed flag into
 * a cross-fade once the matching delay has elapsed.
 */
using System;

using UnityEngine;

namespace City.Walkers {

	public class TravelStateWithAnimation : TravelState {

		public string StartAnimation = string.Empty;
		public string EndAnimation = string.Empty;
		[Header("Анимация")]
		public Animation Animation;
		public float StartDelay;
		public float EndDelay;

		private float _endDelay;
		private float _startDelay;
		private bool _playStart = false;
		private bool _playEnd = false;
		/// <summary>
		/// The walkers in this state; each state on a route counts its own.
		/// </summary>
		private int _walkersCount = 0;

		protected override void ExecuteInternal(Walker walker, Action<Walker> finishAction) {
			IncreaseWalkers();
			base.ExecuteInternal(walker, (Walker w) => {
				DecreaseWalkers();
				if(finishAction != null) {
					finishAction(w);
				}
			});
		}

		private void IncreaseWalkers() {
			// Only the zero-to-one change arms the start clip and clears any pending end, so an
			// arrival during EndDelay cancels the end clip.
			if(_walkersCount == 0) {
				_playEnd = false;
				_playStart = true;
				_startDelay = 0.0f;
			}
			_walkersCount++;
		}

		private void DecreaseWalkers() {
			_walkersCount--;
			if(_walkersCount == 0) {
				_playStart = false;
				_playEnd = true;
				_endDelay = 0.0f;
			}
		}

		private void Update() {
			if(_playEnd) {
				_endDelay += Time.deltaTime;
				if(_endDelay > EndDelay) {
					_playEnd = false;
					// Each phase plays its own animation after its delay passes.
					PlayAnimation(EndAnimation);
				}
			}
			if(_playStart) {
				_startDelay += Time.deltaTime;
				if(_startDelay > StartDelay) {
					_playStart = false;
					PlayAnimation(StartAnimation);
				}
			}
		}

		private void PlayAnimation(string animationName) {
			if(Animation != null) {
				Animation.CrossFade(animationName, 0.3f, PlayMode.StopAll);
			}
		}
	}
}
