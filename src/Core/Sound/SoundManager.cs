using System;
using System.Collections.Generic;
using DictionaryInfo;
using UnityEngine;

/// <summary>
/// Plays the game's sounds: effects by name, the music of the city and of the map, the city's
/// ambience, the sounds of places in the city, and a click sound for each type of building.
/// </summary>
public class SoundManager : MonoBehaviour
{
	public const string FORMAT_MP3 = ".mp3";
	public const string PATH_SOUNDS = "sounds/";
	public const string PATH_MUSIC = "sounds/musics/";
	public const string CITY_MAP = "city_map";
	public const string GLOBAL_MAP = "global_map";
	public const string GLOBAL_MAP_ATTACK = "global_map_attack";
	public const string WATERFALL = "waterfall";
	public const string BARRACKS = "barracks";
	public const string HARBOR_CLICK = "harbor_click";
	public const string ALLIANCE_CREATED = "alliance_created";
	public const string JOIN_THE_ALLIANCE = "join_the_alliance";
	public const string GET_OUT_THE_ALLIANCE = "get_out_the_alliance";

	protected readonly Dictionary<BuildingType, string> _buildingsSoundsDictionary = new Dictionary<BuildingType, string>();
	protected SoundChannel _sound;
	protected SoundChannel _music;
	protected SoundChannel _ambienceSound;
	protected SoundChannel _insertionMusic;
	protected SoundChannel _waterfallSound;
	protected SoundChannel _barracksSound;
	protected bool _isSoundOn = true;
	protected bool _isMusicOn = true;
	protected float _maxMusicVolume = 1f;
	protected float _maxMapSoundsVolume = 0.6f;
	protected string _insertionMusicName;
	protected string _ambienceSoundName;

	public static SoundManager Instance { get; private set; }

	public bool IsSoundOn
	{
		get { return _isSoundOn; }
		set { _isSoundOn = value; }
	}

	/// <summary>Whether music plays; switched off, the music playing stops.</summary>
	public bool IsMusicOn
	{
		get { return _isMusicOn; }
		set
		{
			_isMusicOn = value;
			if (!value && _music != null)
			{
				_music.Stop();
				_insertionMusic.Stop();
			}
		}
	}

	public void PlaySoundByName(string name, bool fadeInOut = false)
	{
		PlaySound(PATH_SOUNDS + name + FORMAT_MP3, fadeInOut);
	}

	/// <summary>Plays the sound of the name from the folder under the sounds.</summary>
	public void PlaySoundByName(string name, bool fadeInOut, string folder)
	{
		PlaySound(PATH_SOUNDS + folder + name + FORMAT_MP3, fadeInOut);
	}

	/// <summary>Plays the sound of the name from the folder under the sounds.</summary>
	public void PlaySoundByName(string name, string folder)
	{
		PlaySound(PATH_SOUNDS + folder + name + FORMAT_MP3);
	}

	public void PlayBuildingSound(BuildingType type)
	{
		string name;
		if (Init() && _buildingsSoundsDictionary.TryGetValue(type, out name))
		{
			PlaySoundByName(name);
		}
	}

	public virtual void PlayMusicByName(string name)
	{
		if (Init())
		{
			Play(_music, PATH_MUSIC + name + FORMAT_MP3, _maxMusicVolume);
		}
	}

	/// <summary>Fades the music playing out, here at once, and plays the music of the name.</summary>
	public virtual void PlayMusicByNameWithFadeOut(string name)
	{
		if (Init())
		{
			_music.Stop();
			Play(_music, PATH_MUSIC + name + FORMAT_MP3, _maxMusicVolume);
		}
	}

	public virtual void PlayMusicByNameWithFadeInOut(string name)
	{
		PlayMusicByNameWithFadeOut(name);
	}

	public virtual void StopGlobalMapMusic(bool fadeOut = false)
	{
		if (_music != null)
		{
			_music.Stop();
		}
	}

	public virtual void StopAmbienceSound(bool fadeOut = false)
	{
		if (_ambienceSound != null)
		{
			_ambienceSound.Stop();
		}
	}

	public virtual void PlayWaterfallSound()
	{
		if (Init() && _isSoundOn && !_waterfallSound.IsPlaying())
		{
			Play(_waterfallSound, PATH_MUSIC + WATERFALL + FORMAT_MP3, _maxMapSoundsVolume);
		}
	}

	public virtual void StopWaterfallSound()
	{
		if (_waterfallSound != null && _waterfallSound.IsPlaying())
		{
			WaterfallFadeOut();
		}
	}

	public virtual void PlayBarracksSound()
	{
		if (Init() && _isSoundOn && !_barracksSound.IsPlaying())
		{
			Play(_barracksSound, PATH_MUSIC + BARRACKS + FORMAT_MP3, _maxMapSoundsVolume);
		}
	}

	public virtual void StopBarracksSound()
	{
		if (_barracksSound != null && _barracksSound.IsPlaying())
		{
			BarracksSoundFadeOut();
		}
	}

	protected virtual void Awake()
	{
		Instance = this;
	}

	/// <summary>Makes the channels and the building sounds once; false while it can't play yet.</summary>
	protected virtual bool Init()
	{
		if (_music != null)
		{
			return true;
		}
		if (CoreBase.Server == null)
		{
			return false;
		}
		_sound = new SoundChannel(gameObject.AddComponent<AudioSource>());
		_music = new SoundChannel(gameObject.AddComponent<AudioSource>());
		_ambienceSound = new SoundChannel(gameObject.AddComponent<AudioSource>());
		_insertionMusic = new SoundChannel(gameObject.AddComponent<AudioSource>());
		_waterfallSound = new SoundChannel(gameObject.AddComponent<AudioSource>());
		_barracksSound = new SoundChannel(gameObject.AddComponent<AudioSource>());
		FillBuildingsSounds();
		CoreBase.Server.Alliance.AllianceAdded += alliance => AllianceChangedManager(UpdateTypes.Add);
		CoreBase.Server.Alliance.AllianceRemoved += () => AllianceChangedManager(UpdateTypes.Remove);
		return true;
	}

	/// <summary>A click sound for each type of building, named after it.</summary>
	protected virtual void FillBuildingsSounds()
	{
		foreach (BuildingType type in Enum.GetValues(typeof(BuildingType)))
		{
			_buildingsSoundsDictionary[type] = type.ToString().ToLowerInvariant() + "_click";
		}
	}

	protected virtual void PlaySound(string path, bool fadeInOut = false)
	{
		if (Init() && _isSoundOn)
		{
			Play(_sound, path, 1f);
		}
	}

	protected virtual void WaterfallFadeOut()
	{
		_waterfallSound.Stop();
	}

	protected virtual void BarracksSoundFadeOut()
	{
		_barracksSound.Stop();
	}

	/// <summary>Called when the user joins or leaves an alliance.</summary>
	protected virtual void AllianceChangedManager(UpdateTypes type)
	{
	}

	/// <summary>Forgets the music loaded before, so its bundle can be freed.</summary>
	protected void UnloadMusic()
	{
		_insertionMusicName = null;
		_ambienceSoundName = null;
	}

	private static void Play(SoundChannel channel, string path, float volume)
	{
		Bundles.Sounds.Load(new LoadWaiter<AudioClip>
		{
			Callback = clip =>
			{
				channel.Stop();
				channel.Clip = clip;
				channel.Volume = volume;
				channel.Play();
			}
		}, path);
	}
}
