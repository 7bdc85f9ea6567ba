// Stand-in for the Unity engine: audio (AudioSource, AudioClip, AudioListener, AudioMixer) as state holders; no sound is played.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Audio types only keep their settings; isPlaying is worked out from Time.time and the clip
    /// length.
    /// </summary>
    public sealed class AudioClip : Object
    {
        public float length { get; set; }
        public int samples { get; set; }
        public int channels { get; set; } = 2;
        public int frequency { get; set; } = 44100;
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) => new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, length = (float)lengthSamples / Math.Max(1, frequency) };
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public sealed class AudioSource : Behaviour
    {
        float m_PlayStart = -1f;
        bool m_Paused;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float time { get; set; }
        public bool isPlaying => m_PlayStart >= 0f && !m_Paused && (loop || clip == null || Time.time - m_PlayStart < clip.length);
        public void Play() { m_PlayStart = Time.time; m_Paused = false; }
        /// <summary>
        /// The delay is ignored and playback counts as started at once, unlike Unity, which starts
        /// after the delay.
        /// </summary>
        public void Play(ulong delay) => Play();
        public void PlayDelayed(float delay) => Play();
        /// <summary>
        /// Both PlayOneShot overloads do nothing here, unlike Unity, which plays the clip.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { m_PlayStart = -1f; m_Paused = false; }
        public void Pause() => m_Paused = true;
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerSnapshot : Object
    {
        public AudioMixer audioMixer { get; internal set; }
        public void TransitionTo(float timeToReach) { if (audioMixer != null) audioMixer.m_Current = this; }
    }

    public class AudioMixer : Object
    {
        internal AudioMixerSnapshot m_Current;
        readonly System.Collections.Generic.Dictionary<string, float> m_Params = new System.Collections.Generic.Dictionary<string, float>();
        /// <summary>
        /// Any name is stored and true is returned, unlike Unity, which returns false for a
        /// parameter that is not exposed.
        /// </summary>
        public bool SetFloat(string name, float value) { m_Params[name] = value; return true; }
        public bool GetFloat(string name, out float value) => m_Params.TryGetValue(name, out value);
    }
}
