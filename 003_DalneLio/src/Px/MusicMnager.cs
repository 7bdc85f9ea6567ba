/*
 * Singleton component that keeps music and sound on/off flags and plays one-shot clips through an
 * AudioSource the caller passes in. PlaySound does nothing while IsOpenAudio is false, and
 * otherwise plays the clip at voluneScale, which nothing in the class changes from 1.
 */
using DalneLio;

namespace DalneLio.Px
{
    [UnityEngine.AddComponentMenu("DalneLio/Px/ MusicMnager ")]
    public class MusicMnager : Singleton<MusicMnager>
    {
        private float voluneScale = 1;
        private bool isOpenMusic = true;
        private bool isOpenAudio = true;
        public bool IsOpenMusic
        {
            get
            {
                return isOpenMusic;
            }
            set
            {
                isOpenMusic = value;
            }
        }
        public bool IsOpenAudio
        {
            get
            {
                return isOpenAudio;
            }
            set
            {
                isOpenAudio = value;
            }
        }
        private void Awake()
        {
            if (isOpenMusic)
            {
            }
        }

        public void PlaySound(UnityEngine.AudioSource audioSource, UnityEngine.AudioClip audioClip)
        {
            if (!IsOpenAudio)
            {
                return;
            }

            // The source is stopped first so the new clip does not layer on top of what it is
            // already playing.
            if (audioSource.isPlaying)
            {
                audioSource.Stop();
            }
            audioSource.PlayOneShot(audioClip, voluneScale);
        }
    }
}
