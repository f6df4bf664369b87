/*
 * Moves the camera to a height chosen by a 0 to 1 scroll value and eases toward it each frame
 * while facing the target. Setting the height only stores a goal, while reset jumps there at once.
 */
using UnityEngine;

public class LibraryCameraScroll : MonoBehaviour {
	
	public Transform target;

	private float _newPosition;
	private Vector3 _newPosVector3;
	private float _velocity;
	private Vector2 _bounds = new Vector2(-2.0f, 2.2f);

	// Use this for initialization
	void Start () {
		SetCameraPosition(0);
	}
	
	// Update is called once per frame
	void Update () {
		if(this.transform.localPosition != _newPosVector3)
		{
			this.transform.localPosition = Vector3.Lerp(this.transform.localPosition, _newPosVector3, 5.0f * Time.deltaTime);
		}
		
		this.transform.LookAt(target);
	}

	public void SetCameraPosition(float scrollDrag)
	{
		// Mathf.Lerp clamps its third argument to 0..1. A drag of 0 gives height 2.2, 1 gives
		// -2.0, and 0.5 gives 0.1.
		_newPosition = Mathf.Lerp(_bounds.y, _bounds.x, scrollDrag);
		_newPosVector3 = new Vector3(this.transform.localPosition.x, _newPosition, this.transform.localPosition.z);
	}

	public void ResetCameraPosition()
	{
		SetCameraPosition(0);
		this.transform.localPosition = _newPosVector3;
		this.transform.LookAt(target);
	}
}
