using System.Collections;
using UnityEngine;

/// <summary>A view the switcher shows one at a time: the city, the world or the kingdoms.</summary>
public abstract class MapView : MonoBehaviour
{
	public abstract GUILocationType LocationType { get; }

	/// <summary>Whether the cover lifts once the view is shown.</summary>
	public virtual bool HideClouds
	{
		get { return true; }
	}

	public virtual IEnumerator ChangeActiveState(bool active)
	{
		gameObject.SetActive(active);
		yield return null;
	}
}
