/*
 * Wraps the scene's sound and music AudioSources together with a list of clips indexed by
 * SoundType. Init must run before any play or volume call. The volume setters also store the value
 * in Player, and the two play methods differ in whether they overlap a sound that is already
 * playing.
 */
using UnityEngine;
using System.Collections.Generic;

public class Audio {
	private static bool mInit = false;
	
	public static AudioSource mMusic = null;
	public static AudioSource mSound = null;
	
	public static List<AudioClip> mSounds = new List<AudioClip> ();

	public static void Init () {
		mSound = GameObject.Find ("/Sound").GetComponent<AudioSource> ();
		mMusic = GameObject.Find ("/Music").GetComponent<AudioSource> ();
		
		// Both sources are found again on every call before this guard, while the clips are loaded
		// only on the first call.
		if (mInit) {
			return;
		}
		mInit = true;
		
		// This loads every SoundType value before Count, so the enum order must match the list index.
		for (int i = 0; i < (int)SoundType.Count; i++) {
			mSounds.Add (Content.GetAudio ((SoundType)i));
		}
	}
	
	public static void SetMusicVolume (float volume) {
		mMusic.volume = volume;
		Player.mMusic = volume;
	}
	
	public static void SetSoundVolume (float volume) {
		Player.mSound = volume;
		mSound.volume = volume;
	}
	
	/// <summary>
	/// Always starts the clip, overlapping anything already playing.
	/// </summary>
	public static void PlayOneTime (SoundType type) {
		mSound.PlayOneShot (mSounds [(int)type]);
	}
	
	/// <summary>
	/// Skips the clip if the sound source is already playing anything.
	/// </summary>
	public static void Play (SoundType type) {
		if (!mSound.isPlaying) {
			mSound.PlayOneShot (mSounds [(int)type]);
		}
	}
}
