using System.Collections.Generic;
using UnityEngine;

// Stand-in for NGUI: moves its object from one position to another over a duration of game time,
// forward or back, after a delay, and tells when it has finished.
public class TweenPosition : MonoBehaviour
{
	private readonly List<EventDelegate.Callback> _onFinished = new List<EventDelegate.Callback>();

	private bool _forward;

	private float _elapsed = -1f;

	public Vector3 from;

	public Vector3 to;

	public float duration = 1f;

	public float delay;

	public void AddOnFinished(EventDelegate.Callback callback)
	{
		_onFinished.Add(callback);
	}

	public void PlayForward()
	{
		Play(true);
	}

	public void PlayReverse()
	{
		Play(false);
	}

	private void Play(bool forward)
	{
		_forward = forward;
		_elapsed = 0f;
	}

	private void Update()
	{
		if (_elapsed < 0f)
		{
			return;
		}
		_elapsed += Time.deltaTime;
		float t = duration <= 0f ? 1f : Mathf.Clamp01((_elapsed - delay) / duration);
		transform.localPosition = _forward ? Vector3.Lerp(from, to, t) : Vector3.Lerp(to, from, t);
		if (_elapsed - delay >= duration)
		{
			_elapsed = -1f;
			foreach (EventDelegate.Callback callback in _onFinished.ToArray())
			{
				callback();
			}
		}
	}
}
