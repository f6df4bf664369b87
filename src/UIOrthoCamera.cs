using UnityEngine;

/// <summary>
/// Attaching this script to a camera makes it orthographic and keeps its orthographic size
/// at half the pixel height of its viewport, scaled by the transform's vertical scale.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Orthographic Camera")]
public class UIOrthoCamera : MonoBehaviour
{
	Camera mCam;
	Transform mTrans;
	void Start()
	{
		mCam = GetComponent<Camera>();
		mTrans = transform;
		mCam.orthographic = true;
	}

	void Update()
	{
		float y0	= mCam.rect.yMin * Screen.height;
		float y1	= mCam.rect.yMax * Screen.height;
		// Half the viewport's pixel height, so one world unit maps to one pixel at scale 1.
		// Example: full rect, 720-pixel screen, scale 1 gives 360.
		float size = (y1 - y0) * 0.5f * mTrans.lossyScale.y;

		// Only assigns the size when it has changed, avoiding a write every frame.
		if (!Mathf.Approximately(mCam.orthographicSize, size))
			mCam.orthographicSize = size;
	}
}
