/*
 * Customises the base sound manager: listed effects are muted, Market maps to HARBOR_CLICK, and
 * the city map gets an ambience track plus insertion music alternating between two tracks.
 * PlayMusicByName runs Init and then picks city ambience or global map music by name. Insertion
 * music reschedules itself with a timer coroutine on CoreBase.Instance, waiting clip length plus
 * 60 s, or 120 s after a failed load. Fades change a volume in small steps, re-invoking themselves
 * through Helper.Wait1Frame until a limit is reached.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;

using Data;
using Messages.Responses.Alliance;
using Social;


namespace Veltelix {

	public class SoundManager : global::SoundManager {
		public const string AMBIENCE = "ambience";

		public const string CITY_MAP_1 = "city_map_1";
		public const string CITY_MAP_2 = "city_map_2";

		public const int GLOBAL_MAP_DEFAULT_MUSIC_TYPE = 0;
		public const int GLOBAL_MAP_ATTACK_MUSIC_TYPE = 1;

		public const int DELAY_BETWEEN_INSERTION_MUSIC = 60;

		private Coroutine _insertionMusicCoroutine;
		private Coroutine _attackMusicCoroutine;

		private string _prevMapMusic = null;

		private string[] _cityMapMusics = new string[] {
			CITY_MAP_1,
			CITY_MAP_2
		};

		/// <summary>
		/// PlaySound drops any path equal to PATH_SOUNDS + one of these names + FORMAT_MP3.
		/// </summary>
		private string[] _forbiddenSounds = new string[] {
			"tankard",
			"paper_scroll",
			"window_close",
			"trophy",
			"map_invaders"
		};

		/// <summary>
		/// Keeps PlayGlobalMapMusic from restarting music already started; cleared when
		/// PlayCityMapAmbience runs.
		/// </summary>
		private bool _isPlayingGlobalMapMusic = false;

		private bool _isPlayingAttackMusic = false;

		/// <summary>
		/// Stays true until PlayInsertionMusic passes its Init and music checks, so the first city
		/// visit starts a track at once instead of waiting for the timer.
		/// </summary>
		private bool _firstTimeLaunch = true;

		private bool _insertionMusicCoroutineActive = false;

		public event EmptyHandler PlayMusicHandler;


		protected override void FillBuildingsSounds() {
			base.FillBuildingsSounds();
			// Remove then Add replaces the Market entry; Add alone would throw if the key already
			// exists.
			_buildingsSoundsDictionary.Remove(DictionaryInfo.BuildingType.Market);
			_buildingsSoundsDictionary.Add(DictionaryInfo.BuildingType.Market, HARBOR_CLICK);
		}
		
		protected override bool Init() {
			// Init runs on every music call, so the subscription is dropped before it is added again.
			PlayMusicHandler -= PlayInsertionMusic;
			PlayMusicHandler += PlayInsertionMusic;
			return base.Init();
		}

		protected override void PlaySound(string path, bool fadeInOut = false) {
			foreach (string sound in _forbiddenSounds) {
				if(path.Equals(PATH_SOUNDS + sound + FORMAT_MP3)) {
					return;
				}
			}
			base.PlaySound(path, fadeInOut);
		}

		#region Music
		public override void PlayMusicByName(string name) {
			if(!Init()) {
				return;
			}

			if(name.Equals(CITY_MAP)) {
				StopGlobalMapMusic();
				PlayCityMapAmbience();
				if(_firstTimeLaunch) {
					PlayInsertionMusic();
				}
				StartInsertionMusicCoroutine();
			} else if(name.Equals(GLOBAL_MAP)) {
				StopAmbienceSound();
				PlayGlobalMapMusic();
			} else if(name.Equals(GLOBAL_MAP_ATTACK)) {
				StopAmbienceSound();
				PlayGlobalMapMusic();
			}
		}

		public override void StopGlobalMapMusic(bool fadeOut = false) {
			if(_music != null && _music.IsPlaying()) {
				if(fadeOut) {
					GlobalMapFadeOut();
				} else {
					_music.Stop();
				}
			}
		}

		/// <summary>
		/// A fade-out also fades insertion music; an immediate stop leaves insertion music playing.
		/// </summary>
		public override void StopAmbienceSound(bool fadeOut = false) {
			if(_ambienceSound != null && _ambienceSound.IsPlaying()) {
				if(fadeOut) {
					AmbienceSoundFadeOut();
					InsertionMusicFadeOut();
				} else {
					_ambienceSound.Stop();
				}
			}
		}

		public override void PlayMusicByNameWithFadeOut(string name) {
			PlayMusicByName(name);
		}

		public override void PlayMusicByNameWithFadeInOut(string name) {
			PlayMusicByName(name);
		}

		/// <summary>
		/// Starts no coroutine: it raises the audible flag and fades a track already playing back
		/// in, when music is on.
		/// </summary>
		private void StartInsertionMusicCoroutine() {
			_insertionMusicCoroutineActive = true;
			if(_insertionMusic.IsPlaying() && IsMusicOn) {
				InsertionMusicFadeIn();
			}
		}

		/// <summary>
		/// Cancels any pending timer so only one schedule exists; with no CoreBase.Instance nothing
		/// is scheduled.
		/// </summary>
		private void ResetInsertionMusicCoroutine(float time) {
			if(CoreBase.Instance == null) {
				return;
			}
			if(_insertionMusicCoroutine != null) {
				CoreBase.Instance.StopCoroutine(_insertionMusicCoroutine);
				_insertionMusicCoroutine = null;
			}
			_insertionMusicCoroutine = CoreBase.Instance.StartCoroutine(TimerCoroutine(time));
		}

		/// <summary>
		/// Lowers the flag and fades out a playing track; the timer keeps running, so later tracks
		/// start at zero volume until the flag rises again.
		/// </summary>
		private void StopInsertionMusicCoroutine() {
			_insertionMusicCoroutineActive = false;
			if(_insertionMusic.IsPlaying() && IsMusicOn) {
				InsertionMusicFadeOut();
			}
		}

		/// <summary>
		/// ResetInsertionMusicCoroutine passes only the time, so the default type leads to
		/// PlayInsertionMusic.
		/// </summary>
		private IEnumerator TimerCoroutine(float time, int musicType = GLOBAL_MAP_DEFAULT_MUSIC_TYPE) {
			yield return new WaitForSeconds(time);
			switch(musicType) {
				case GLOBAL_MAP_DEFAULT_MUSIC_TYPE:
					PlayInsertionMusic();
					break;
				case GLOBAL_MAP_ATTACK_MUSIC_TYPE:
					PlayAttackMusic();
					break;
			}
		}

		private void PlayInsertionMusic() {
			if (!Init() || !IsMusicOn) {
				return;
			}
			_firstTimeLaunch = false;
			string musicName = PATH_MUSIC + GetRandomCityMapMusic() + FORMAT_MP3;
			Bundles.Sounds.Load(new LoadWaiter<AudioClip> {
				Preload = false,
				sender = this,
				Callback = delegate(AudioClip clip) {
					_insertionMusic.Stop();
					if(clip == null) {
						ResetInsertionMusicCoroutine(120.0f);
						return;
					}
					_insertionMusic.Clip = clip;
					// Volume is _maxMusicVolume only when music is on and
					// _insertionMusicCoroutineActive is set; otherwise the track plays silently
					// and StartInsertionMusicCoroutine can fade it in.
					_insertionMusic.Volume = IsMusicOn && _insertionMusicCoroutineActive ? _maxMusicVolume : 0.0f;
					_insertionMusic.Play();
					// Example: a 90 s clip schedules the next track 150 s after this callback.
					ResetInsertionMusicCoroutine(clip.length + DELAY_BETWEEN_INSERTION_MUSIC);
					
					UnloadMusic();
					_insertionMusicName = musicName;
				}
			}, musicName);
			
		}
		
		private void PlayCityMapAmbience() {
			if(!Init()) {
				return;
			}
			_isPlayingGlobalMapMusic = false;
			_isPlayingAttackMusic = false;
			string musicName = "sounds/musics/ambience.unity3d";
			Bundles.Sounds.Load(new LoadWaiter<AudioClip> {
				Preload = false,
				sender = this,
				Callback = delegate(AudioClip clip) {
					_ambienceSound.Stop();
					_ambienceSound.Clip = clip;
					// Ambience starts silent and fades in to _maxMapSoundsVolume only when sound
					// is on.
					_ambienceSound.Volume = 0.0f;
					_ambienceSound.Play();
					if(IsSoundOn) {
						AmbienceSoundFadeIn();
					}
					
					UnloadMusic();
					_ambienceSoundName = musicName;
				}
			}, musicName);
		}

		private void PlayAttackMusic() {
		}

		private void PlayGlobalMapMusic() {
			if (!Init() || !IsMusicOn) {
				return;
			}
			StopBarracksSound();
			StopWaterfallSound();
			// Barracks and waterfall sounds are stopped even when global music already runs; the
			// flag only prevents a restart.
			if(_isPlayingGlobalMapMusic) {
				return;
			}
			_isPlayingGlobalMapMusic = true;
			_isPlayingAttackMusic = false;
			StopInsertionMusicCoroutine();
			base.PlayMusicByNameWithFadeOut (GLOBAL_MAP);
		}

		private string GetRandomCityMapMusic() {
			// Redraws until the pick differs from the last one, so with these two tracks they
			// alternate: after city_map_2 it returns city_map_1.
			var musicName = _cityMapMusics[UnityEngine.Random.Range(0, _cityMapMusics.Count())];
			while (_prevMapMusic == musicName) {
				_prevMapMusic = musicName;
				musicName = _cityMapMusics[UnityEngine.Random.Range(0, _cityMapMusics.Count())];
			}
			_prevMapMusic = musicName;
			return musicName;
		}
		#endregion
		
		#region Sounds
	
		// == Водопад ==
	
		public override void PlayWaterfallSound() {
			if (!_isSoundOn) {
				return;
			}

			// Repeated calls while playing return here, so the camera check does not restart it.
			if (_waterfallSound.IsPlaying()) {
				return;
			}

			// A clip already loaded is replayed; otherwise it is loaded from the bundle and kept
			// in _waterfallSound.Clip for later calls.
			if (_waterfallSound.Clip != null) {
				_waterfallSound.Play();
				if (IsSoundOn) {
					WaterfallFadeIn ();
				}
			} else {
				Bundles.Sounds.Load(new LoadWaiter<AudioClip> {
					Preload = false,
					sender = this,
					Callback = delegate(AudioClip clip) {
						_waterfallSound.Stop();
						_waterfallSound.Clip = clip;
						_waterfallSound.Volume = IsSoundOn ? 0.1f : 0.0f;
						_waterfallSound.Play();
						if (IsSoundOn) {
							WaterfallFadeIn ();
						}
					}
				}, "sounds/musics/waterfall.unity3d");
			}
		}

		public override void StopWaterfallSound() {
			if (_waterfallSound != null && _waterfallSound.IsPlaying()){
				WaterfallFadeOut ();
			}
		}

		protected void GlobalMapFadeOut() {
			// Example: from 1.0, losing 0.03 per step reaches the 0.1 floor in about 30 steps,
			// then the source stops.
			if (_music.Volume <= 0.1) {
				_music.Stop ();
			} else {
				_music.Volume -= 0.03f;
				Helper.Wait1Frame(GlobalMapFadeOut);
			}
		}

		protected void AmbienceSoundFadeOut() {
			if (_ambienceSound.Volume <= 0.1) {
				_ambienceSound.Stop ();
			} else {
				_ambienceSound.Volume -= 0.03f;
				Helper.Wait1Frame(AmbienceSoundFadeOut);
			}
		}

		/// <summary>
		/// Example: with a maximum of 0.6, stepping 0.015 from zero takes 40 steps.
		/// </summary>
		protected void AmbienceSoundFadeIn() {
			if(_ambienceSound.Volume >= _maxMapSoundsVolume) {
				return;
			}
			_ambienceSound.Volume += 0.015f;
			Helper.Wait1Frame(AmbienceSoundFadeIn);
		}

		protected override void WaterfallFadeOut() {
			if (_waterfallSound.Volume <= 0.1) {
				_waterfallSound.Stop ();
			} else {
				_waterfallSound.Volume -= 0.015f;
				Helper.Wait1Frame(WaterfallFadeOut);
			}
		}

		protected void WaterfallFadeIn() {
			if(_waterfallSound.Volume >= _maxMapSoundsVolume) {
				return;
			}
			_waterfallSound.Volume += 0.015f;
			Helper.Wait1Frame(WaterfallFadeIn);
		}
		
		// == Конюшни ==
		
		public override void PlayBarracksSound() {
		}

		public override void StopBarracksSound() {
		}

		protected override void BarracksSoundFadeOut() {
			if (_barracksSound.Volume <= 0.1) {
				_barracksSound.Stop ();
			} else {
				_barracksSound.Volume -= 0.015f;
				Helper.Wait1Frame(BarracksSoundFadeOut);
			}
		}

		protected void BarracksSoundFadeIn() {
			if (_barracksSound.Volume >= _maxMapSoundsVolume) {
				return;
			}
			_barracksSound.Volume += 0.015f;
			Helper.Wait1Frame(BarracksSoundFadeIn);
		}
		
		protected void InsertionMusicFadeIn() {
			if (_insertionMusic.Volume >= _maxMusicVolume) {
				return;
			}
			_insertionMusic.Volume += 0.015f;
			Helper.Wait1Frame(InsertionMusicFadeIn);
		}

		protected void InsertionMusicFadeOut() {
			// Unlike the other fade-outs this never stops the source; the track keeps running
			// silently and can be faded back in.
			if (_insertionMusic.Volume <= 0) {
				return;
			}
			_insertionMusic.Volume -= 0.03f;
			Helper.Wait1Frame(InsertionMusicFadeOut);
		}
		#endregion
		
		/// <summary>
		/// A join plays ALLIANCE_CREATED if the user leads the alliance, else JOIN_THE_ALLIANCE,
		/// only while the load screen is hidden; leaving always plays its sound.
		/// </summary>
		protected override void AllianceChangedManager(UpdateTypes type) {
			switch (type) {
			case UpdateTypes.Add:
				if (!Ngui.gui.LoadScreenPanel.Visible) {
					PlaySoundByName (CoreBase.Game.User.Alliance.Leader.Id == CoreBase.Game.User.Id ? ALLIANCE_CREATED : JOIN_THE_ALLIANCE, string.Empty);
				}
				break;
			case UpdateTypes.Remove:
				PlaySoundByName (GET_OUT_THE_ALLIANCE, string.Empty);
				break;
			}
		}
	}
}
