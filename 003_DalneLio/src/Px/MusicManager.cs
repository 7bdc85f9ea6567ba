/*
 * Plays background music and switches the audio mixer between snapshots. Play loads the clip
 * mapped to a Music value from Resources, starts MainMusic and fades to the normal snapshot. The
 * To methods cross-fade to other snapshots, and ToStory also starts StoryMusic.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

namespace DalneLio.Px
{
	[AddComponentMenu ("DalneLio/Px/ MusicManager ")]
	public class MusicManager : Singleton<MusicManager> {
		public AudioMixer Mixer;
		public AudioMixerSnapshot SnapshotNormal;
		public AudioMixerSnapshot SnapshotUIOpen;
		public AudioMixerSnapshot SnapshotMute;
		public AudioMixerSnapshot SnapshotStory;
		public AudioSource MainMusic;
		public AudioSource StoryMusic;

        public enum Music
		{
			Home,
			Combat,
			Explore
		}

		/// <summary>
		/// Passing Play a Music value that has no entry here makes the dictionary lookup throw
		/// KeyNotFoundException.
		/// </summary>
		private Dictionary<Music,string> _dicMusicFile = new Dictionary<Music, string> 
		{{Music.Home,"Music/home"},
		 {Music.Combat,"Music/combat"},
		 {Music.Explore,"Music/explore"}
		};

		public void Play(Music music,float fadeInTime = 0)
		{				
			MainMusic.clip = Resources.Load<AudioClip>(_dicMusicFile[music]);
			MainMusic.Play();
			ToNormal(fadeInTime);
		}

		public void ToUIOpen()
		{
			SnapshotUIOpen.TransitionTo(2.0f);
		}

		public void ToNormal(float transitionTime = 1)
		{
			SnapshotNormal.TransitionTo(transitionTime);
		}

		public void ToMute()
		{
			SnapshotMute.TransitionTo(2.0f);
		}
		public void ToStory()
		{
			StoryMusic.Play();
			SnapshotStory.TransitionTo(2.0f);
		}
	}
}
