/*
 * Pauses and plays child particle systems, either by a global switch or, for each helper, by
 * whether any child sprite is on screen. Init must run first: it collects components, turns off
 * particle shadows and registers the helper in a static list that Toggle walks. OnDestroy removes
 * it from that list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

public class ParticleSystemHelper : MonoBehaviour
{
	private ParticleSystem[] particleSystems;

	private Renderer[] checkRenderersVisibility;

	private bool particlesEnabled = true;

	private static readonly List<ParticleSystemHelper> _helpers = new List<ParticleSystemHelper>();

	private static bool _allowPlay = true;

	public static void Toggle(bool play)
	{
		ParticleSystemHelper._allowPlay = play;
		for (int i = 0; i < ParticleSystemHelper._helpers.Count; i++)
		{
			ParticleSystemHelper helper = ParticleSystemHelper._helpers[i];
			// When resuming, helpers that track sprites are skipped here, and their Update starts
			// them again once a sprite is visible. Pausing affects every registered helper.
			if (ParticleSystemHelper._allowPlay && helper.checkRenderersVisibility.Length != 0)
			{
				continue;
			}
			helper.particlesEnabled = ParticleSystemHelper._allowPlay;
			for (int j = 0; j < helper.particleSystems.Length; j++)
			{
				if (ParticleSystemHelper._allowPlay)
				{
					helper.particleSystems[j].Play();
				}
				else
				{
					helper.particleSystems[j].Pause();
				}
			}
		}
	}

	public void Init(bool spriteRequired = true)
	{
		particleSystems = GetComponentsInChildren<ParticleSystem>(true);
		checkRenderersVisibility = GetComponentsInChildren<SpriteRenderer>(true);
		// The helper removes itself when there is nothing to drive. Passing false keeps
		// sprite-less helpers, which only Toggle then controls, because Update returns early for
		// them.
		if (particleSystems.Length == 0 || (spriteRequired && checkRenderersVisibility.Length == 0))
		{
			UnityEngine.Object.Destroy(this);
			return;
		}
		for (int i = 0; i < particleSystems.Length; i++)
		{
			particleSystems[i].GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
			particleSystems[i].GetComponent<Renderer>().receiveShadows = false;
		}
		// Only helpers that pass the check above are registered, so Toggle never sees destroyed
		// ones.
		ParticleSystemHelper._helpers.Add(this);
	}

	private void OnDestroy()
	{
		ParticleSystemHelper._helpers.Remove(this);
	}

	private void Update()
	{
		if (!ParticleSystemHelper._allowPlay)
		{
			return;
		}
		if (particleSystems == null || checkRenderersVisibility == null)
		{
			return;
		}
		if (checkRenderersVisibility.Length == 0)
		{
			return;
		}
		// mustToggle ends up true only when the state must change: running with no sprite visible,
		// or paused with one visible. It then pauses or plays accordingly.
		bool mustToggle = particlesEnabled;
		for (int i = 0; i < checkRenderersVisibility.Length; i++)
		{
			Renderer renderer = checkRenderersVisibility[i];
			if (renderer != null && renderer.isVisible)
			{
				mustToggle = !mustToggle;
				break;
			}
		}
		if (!mustToggle)
		{
			return;
		}
		for (int j = 0; j < particleSystems.Length; j++)
		{
			if (particlesEnabled)
			{
				particleSystems[j].Pause();
			}
			else
			{
				particleSystems[j].Play();
			}
		}
		// Keeps the flag in step with the state just applied, so the next frame only changes state
		// again when visibility flips.
		particlesEnabled = !particlesEnabled;
	}
}
