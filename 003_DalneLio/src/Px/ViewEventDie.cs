/*
 * Plays the death animation on every character of one team at slowed time and, when the last of
 * those animations ends, ends the battle. Run slows Time.timeScale, starts death on each character
 * and counts them in num. Each End callback lowers num, and at zero End restores normal time,
 * completes the event, fires CombatEnd, resets the view event manager and calls BattleEndUp. A
 * sound_fall Spine event plays the fall sound and shakes the camera.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventDie ")]
    public class ViewEventDie : ViewEvent {
        private CombatView combatView;
        private bool offensive;
        private Spine.AnimationState.StartEndDelegate dele;
        private Spine.AnimationState.EventDelegate _eventDele;

        /// <summary>
        /// Number of death animations still running. Run raises it once per character, and each
        /// death End callback lowers it once.
        /// </summary>
        private int num;
		
		public ViewEventDie(bool offensive, CombatView combatView)
		{
            this.combatView = combatView;
            this.offensive = offensive;
        }
		
		public override void Run()
		{
			Debug.Log("----------------------------- Run : 运行了 ViewEventDie");
			
			// Example: with a combat time scale of 2, time runs at 0.5 during the deaths. End, or
			// the delayed call after 3 units, sets it back to 1.
			Time.timeScale = 0.25f * CombatView.GetCombatTimeScale();

            if (offensive) {
                for (int i = 0; i < combatView.ourTeamCharactors.Length; i++) {
                    AnimationToDeath (combatView.ourTeamCharactors [i]);
                    num++;

                }
            } else {
                for (int i = 0; i < combatView.otherTeamCharactors.Length; i++) {
                    AnimationToDeath (combatView.otherTeamCharactors [i]);
                    num++;
                }
            }

            DOVirtual.DelayedCall (3, () => {
                Time.timeScale = 1;
            });
            
            
        }
     
        private void AnimationToDeath(GameObject obj)
        {
            SkeletonAnimation tempAnima = obj.GetComponent<SkeletonAnimation> ();

            // Stops the coroutines started through CoroutineUtil, such as a pending idle switch,
            // then resets the skeleton and clears its tracks, so nothing queued replaces the death
            // animation.
            CoroutineUtil.StopMonoCoroutineAll ();
            tempAnima.Reset ();
            tempAnima.state.ClearTracks ();

            tempAnima.state.SetAnimation (0, "death", false);
            dele = delegate(Spine.AnimationState state2, int trackIndex2) {
                tempAnima.state.End -= dele;
                End ();
                Debug.Log ("角色 死了！");
            };
            tempAnima.state.End += dele;


            _eventDele = delegate(Spine.AnimationState state2, int trackIndex2, Spine.Event e) {
                FallHandle (state2, trackIndex2, e);
            };

            tempAnima.state.Event += _eventDele;
        }

        private void FallHandle(Spine.AnimationState state2, int trackIndex2, Spine.Event e)
        {
            // Only sound_fall reacts. One AudioSource per event name is created on the combat view
            // on first use and reused after that, and it plays at pitch 0.35 with a camera shake
            // of 20.
            if (e.Data.name.Equals ("sound_fall")) { 
                Debug.Log (e.Data.name);
                if (!combatView.CombatAudioSources.ContainsKey (e.Data.name))
                {
                    AudioSource audio = combatView.gameObject.AddComponent<AudioSource>();
                    audio.playOnAwake = false;
                    combatView.CombatAudioSources.Add(e.Data.name, audio);
                }
                AudioClip clip = Resources.Load<AudioClip>("Sound/" + "fall");
                AudioSource audioSource = combatView.CombatAudioSources[e.Data.name];
                audioSource.pitch = 0.35f;
                Singleton<MusicMnager>.Instance.PlaySound (audioSource, clip);

                Singleton<CombatView>.Instance.ShakeCamera(20);
            }
        }

        void End ()
        {
            // Example: three characters give num 3, and only the third End reaches zero, so the
            // end-of-battle steps run once.
            num--;
            if (num == 0) {
                Time.timeScale = 1;
                Next ();

                //这种情况下，必须从这里抛出战斗胜利的消息
                Clear ();
                SingletonBase<GlobalMessage>.Instance.CombatEnd.Invoke();
                ViewEventManager.Instance().Reset(false);
                
                Singleton<CombatView>.Instance.BattleEndUp();
            }

        }

        public override string ToString ()
		{
			return base.ToString();	
		}
	}
}
