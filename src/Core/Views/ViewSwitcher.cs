using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Shows one view at a time and switches between them, with the music of each.</summary>
public abstract class ViewSwitcher : MonoBehaviour
{
	private readonly Dictionary<GUILocationType, MapView> _views = new Dictionary<GUILocationType, MapView>();

	public static ViewSwitcher Instance { get; private set; }

	public MapView CurrentView { get; protected set; }

	public GUILocationType CurrentViewType
	{
		get { return CurrentView != null ? CurrentView.LocationType : default(GUILocationType); }
	}

	public bool IsSwitching { get; protected set; }

	public event Action Changed;

	public void Register(MapView view)
	{
		_views[view.LocationType] = view;
	}

	/// <summary>Switches to the view of the type, unless a switch is under way.</summary>
	public void Switch(GUILocationType type, bool playMusic = true)
	{
		if (IsSwitching)
		{
			return;
		}
		IsSwitching = true;
		StartCoroutine(ActivateViewCoroutine(_views[type], playMusic));
	}

	protected abstract IEnumerator ActivateViewCoroutine(MapView nextView, bool playMusic);

	protected virtual void Awake()
	{
		Instance = this;
	}

	protected void CallChanged()
	{
		Changed?.Invoke();
	}

	/// <summary>The city's music in the city, the map's elsewhere.</summary>
	protected void PlayMapMusic()
	{
		SoundManager.Instance.PlayMusicByName(CurrentViewType == GUILocationType.City ? SoundManager.CITY_MAP : SoundManager.GLOBAL_MAP);
	}
}
