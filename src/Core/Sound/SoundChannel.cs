using UnityEngine;

/// <summary>One line of sound of the SoundManager: music, ambience, a place's sound, or effects.</summary>
public class SoundChannel
{
	private readonly AudioSource _source;

	public SoundChannel(AudioSource source)
	{
		_source = source;
	}

	public AudioClip Clip
	{
		get { return _source.clip; }
		set { _source.clip = value; }
	}

	public float Volume
	{
		get { return _source.volume; }
		set { _source.volume = value; }
	}

	public bool IsPlaying()
	{
		return _source.isPlaying;
	}

	public void Play()
	{
		_source.Play();
	}

	public void Stop()
	{
		_source.Stop();
	}
}
