using UnityEngine;

/// <summary>Plays the game's sounds.</summary>
public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance { get; private set; }

	public void PlaySoundByName(string name, bool fadeInOut = false)
	{
		PlaySound(name, fadeInOut);
	}

	protected virtual void Awake()
	{
		Instance = this;
	}

	protected virtual void PlaySound(string path, bool fadeInOut = false)
	{
	}
}
