/*
 * Plays the open clip when the first collider enters the trigger and the close clip when the count
 * inside returns to zero.
 */
using System;

using UnityEngine;

[RequireComponent(typeof(Animation))]
public class GateHelper : MonoBehaviour {
	public string OpenAnimation = "Open";
	public string CloseAnimation = "Close";
	const string SEPARATOR = "_";

	int walkersCount = 0;

	void OnTriggerEnter() {
		walkersCount ++;
		if(walkersCount == 1) {
			PlayAnimation(OpenAnimation);
		}
	}

	void OnTriggerExit() {
		walkersCount--;
		if(walkersCount == 0) {
			PlayAnimation(CloseAnimation);
		}
	}

	void PlayAnimation(string clipName) {
		var animation = GetComponent<Animation>();
		if(animation == null) {
			return;
		}
		AnimationState foundClip = null;
		foreach(AnimationState clip in animation) {
			// Case-insensitive: a clip matches if named exactly, or if it contains the name
			// between underscores, so "Gate_open_1" matches "Open".
			if(clip.name.ToLower() == clipName.ToLower() || clip.name.ToLower().IndexOf(SEPARATOR + clipName.ToLower() + SEPARATOR) > -1) {
				foundClip = clip;
				break;
			}
		}

		if(foundClip != null) {
			animation.wrapMode = WrapMode.Once;
			animation.CrossFade(foundClip.name, 0.3f, PlayMode.StopAll);
		}
	}
}
