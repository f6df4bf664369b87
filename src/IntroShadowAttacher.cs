/*
 * Each frame, hands the shadow renderer's world-to-local matrix to this renderer's shared material
 * as _World2Receiver.
 */
using UnityEngine;

public class IntroShadowAttacher : MonoBehaviour {

	private Renderer _shadow;

	public void Init (Renderer shadow) {
		_shadow = shadow;
	}

	void Update () {
		if (_shadow == null) {
			return;
		}
		GetComponent<Renderer>().sharedMaterial.SetMatrix("_World2Receiver", _shadow.worldToLocalMatrix);
	}

}
