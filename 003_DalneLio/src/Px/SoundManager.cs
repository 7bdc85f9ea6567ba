/*
 * Plays UI sounds through a growing pool of AudioSource components on this object. Play reuses the
 * first idle source or adds a new one, loads the clip from Resources by path, and starts it now or
 * after a delay; the enum overload maps each SoundType to a fixed path. A coroutine started in
 * Start checks every 6 seconds and, once the pool has reached 6 sources, destroys every idle one.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using DalneLio.Px;

namespace DalneLio.Px{
	[AddComponentMenu("DalneLio/Px/ SoundManager ")]
	public class SoundManager : Singleton<SoundManager> {
		private const int MaxAudioSource = 6;
		private const int CleanTimeInterval = 6;

	    private List<AudioSource> _listAudioSource = new List<AudioSource>();

		public void Start()
		{
			StartCoroutine (UpdateAudios());
		}

		/// <summary>
		/// 播放自定义的sound
		/// </summary>
		public void Play(string soundFile,float delay = 0)
		{
			AudioSource source = GetIdleAudioSource ();
			source.clip = Resources.Load (soundFile) as AudioClip;
			// Delays under 0.01 s in either sign play at once instead of being scheduled.
			if (Mathf.Abs (delay) < 0.01f) {
				source.Play ();
			} else {
				source.PlayDelayed (delay);
			}
		}

		/// <summary>
		/// 播放通用的sound
		/// </summary>
		public void Play(SoundType soundType, float delay = 0)
		{
			switch (soundType) {
			case SoundType.ButtonIn:
				Play("Sound/UI/button_in", delay);
				break;

			case SoundType.ButtonOut:
				Play("Sound/UI/button_out", delay);
				break;

			case SoundType.ButtonTab:
				Play("Sound/UI/button_tab", delay);
				break;

			case SoundType.FlipPage:
				Play("Sound/UI/flip_page", delay);
				break;

			case SoundType.WindowOpen:
				Play("Sound/UI/window_open", delay);
				break;

			case SoundType.WindowClose:
				Play("Sound/UI/window_close", delay);
				break;
			}
		}

		/// <summary>
		/// 获取空闲的Source
		/// </summary>
		/// <returns></returns>
		private AudioSource GetIdleAudioSource()
		{
			for (int i = 0; i < _listAudioSource.Count; ++i) {
				if (_listAudioSource [i].isPlaying == false) {
					return _listAudioSource [i];
				} 
			}

			AudioSource source = gameObject.AddComponent<AudioSource> ();
			_listAudioSource.Add (source);

			return 	source; 
		}

		/// <summary>
		/// 更新附加audios
		/// </summary>
		private IEnumerator UpdateAudios()
		{
			while (true) {
				if (_listAudioSource.Count >= MaxAudioSource) {
					// Iterating backwards keeps indices valid while sources are removed; playing
					// sources are kept, so the pool can stay above 6.
					for (int i = _listAudioSource.Count - 1; i >= 0; --i) {
						AudioSource source = _listAudioSource [i];
						if (source.isPlaying == false) {
							_listAudioSource.Remove (source);
							GameObject.Destroy (source);
						}
					}
				}	

				yield return new WaitForSeconds (CleanTimeInterval);
			}
		}

		public enum SoundType
		{
			ButtonIn,
			ButtonOut,
			ButtonTab,
			FlipPage,
			WindowOpen,
			WindowClose,
		}
	}
}
