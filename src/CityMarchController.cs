/*
 * Runs a looping march for a group of walkers: a random idle pause, a staggered run of each
 * IdleToMarchState, every walker stepping through its march states concurrently, a staggered
 * return, then idle again. Each phase counts outstanding walkers in awaitingWalkers and polls
 * every frame until it is zero before starting the next phase. Coroutines go through
 * StartCoroutineAdvanced, which records each enumerator so OnEnable can resume any that had not
 * finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using City.Skins;
using City.Walkers;

[ExecuteInEditMode]
public class CityMarchController : MonoBehaviour {

	[Serializable]
	public class WalkerConfig {
		public Walker Walker;
		public TravelState IdleToMarchState;
		public TravelState MarchToIdleState;
		public float IdleToMarchDelay = 2;
		public float MarchToIdleDelay = 2;
		public List<TravelState> MarchStates = new List<TravelState>();
	}

	int awaitingWalkers;
	public List<WalkerConfig> Walkers = new List<WalkerConfig>();

	public float MinMarchIdle = 10;
	public float MaxMarchIdle = 30;

	public string IdleAnimation = "Idle";

	List<IEnumerator> _activeRoutines = new List<IEnumerator>();

	void Start () {
		foreach(WalkerConfig wc in Walkers) {
			wc.Walker.transform.position = wc.IdleToMarchState.transform.position;
		}
		FixChildTransforms(transform);
		// Clearing the record first keeps OnEnable from resuming routines left over from before
		// this start.
		StopAllCoroutinesAdvanced();
		StartCoroutineAdvanced(IdleCoroutine());
	}

	IEnumerator IdleCoroutine() {
		Debug.Log("IdleCoroutine");
		foreach(WalkerConfig wc in Walkers) {
			wc.Walker.PlayAnimation(IdleAnimation, true, 0.3f);
		}
		yield return new WaitForSeconds(UnityEngine.Random.RandomRange(MinMarchIdle, MaxMarchIdle));

		foreach(WalkerConfig wc in Walkers) {
			awaitingWalkers ++;
			wc.IdleToMarchState.Execute(wc.Walker, (Walker w) => {
				awaitingWalkers--;
				w.PlayAnimation(IdleAnimation, true, 0.3f);
			});

			// Staggers departures: with three walkers and a 2 s delay, the third leaves 4 s after
			// the first, and the loop waits 2 s more.
			yield return new WaitForSeconds(wc.IdleToMarchDelay);
		}

		while(awaitingWalkers > 0) {
			yield return null;
		}

		StartCoroutineAdvanced(MarchCoroutine());
	}

	IEnumerator MarchCoroutine() {
		Debug.Log("MarchCoroutine");
		foreach(WalkerConfig wc in Walkers) {
			awaitingWalkers++;
			StartCoroutineAdvanced(WalkerMarchCoroutine(wc));
		}

		while(awaitingWalkers > 0) {
			yield return null;
		}

		StartCoroutineAdvanced(BackCoroutine());
	}

	IEnumerator WalkerMarchCoroutine(WalkerConfig config) {
		bool moveNext = true;
		foreach(TravelState point in config.MarchStates) {
			if(point == null) {
				continue;
			}

			// The callback sets the captured moveNext, so each state starts only after the
			// previous one reports completion; null entries are skipped.
			moveNext = false;
			point.Execute(config.Walker, (Walker w) => {
				moveNext = true;
			});

			while(moveNext == false) {
				yield return null;
			}
		}

		config.Walker.PlayAnimation(IdleAnimation, true, 0.3f);
		awaitingWalkers--;
	}

	IEnumerator BackCoroutine() {
		Debug.Log("BackCoroutine");
		foreach(WalkerConfig wc in Walkers) {
			wc.Walker.PlayAnimation(IdleAnimation, true, 0.3f);
		}
		foreach(WalkerConfig wc in Walkers) {
			awaitingWalkers ++;
			wc.MarchToIdleState.Execute(wc.Walker, (Walker w) => {
				awaitingWalkers--;
				w.PlayAnimation(IdleAnimation, true, 0.3f);
			});
			
			yield return new WaitForSeconds(wc.MarchToIdleDelay);
		}
		
		while(awaitingWalkers > 0) {
			yield return null;
		}

		StartCoroutineAdvanced(IdleCoroutine());
	}

	void FixChildTransforms(Transform myTr) {
		for (int i = 0; i < myTr.childCount; i++) {
			Transform child = myTr.GetChild(i);
			Vector3 lpos = child.localPosition;
			lpos.y = 0;
			child.localPosition = lpos;
			FixChildTransforms(child);
		}
	}

	protected void StartCoroutineAdvanced(IEnumerator enumerator) {
		_activeRoutines.Add(enumerator);
		StartCoroutine(WatchRoutine(enumerator));
	}

	void StopAllCoroutinesAdvanced() {
		_activeRoutines.Clear();
		StopAllCoroutines();
	}

	IEnumerator WatchRoutine(IEnumerator routine) {
		// Stepping the enumerator by hand lets OnEnable wrap the same object again and continue
		// from its current position; it leaves the list only on normal completion.
		while (routine.MoveNext()) {
			yield return routine.Current;
		}
		_activeRoutines.Remove(routine);
	}

	void OnEnable() {
		// Copied and cleared first because StartCoroutineAdvanced adds each routine back.
		var activeRoutines = new List<IEnumerator>(_activeRoutines);
		_activeRoutines.Clear();
		foreach (var routine in activeRoutines) {
			StartCoroutineAdvanced(routine);
		}
	}
}
