/*
 * Hides any object tagged GuiHelpCamera on Awake, then in Start requests the Main scene additively
 * one frame later, but only when no object tagged Core exists yet.
 */
using libx;
using UnityEngine;
using System.Collections;

public class CoreLoader : MonoBehaviour
{
	private void Awake()
	{
		GameObject helpCamera = GameObject.FindGameObjectWithTag("GuiHelpCamera");
		if (helpCamera)
		{
			helpCamera.SetActive(false);
		}
	}

	private void Start()
	{
		GameObject core = GameObject.FindGameObjectWithTag("Core");
		if (core)
		{
			return;
		}
		StartCoroutine(LoadCoreScene());
	}

	private IEnumerator LoadCoreScene()
	{
		yield return null;
		// The returned operation is not kept, so nothing here waits for the scene to finish
		// loading.
		Application.LoadLevelAdditiveAsync("Main");
	}
}
