/*
 * Plays a one-shot behit Spine animation on one character of either team and, when it ends,
 * switches that character to a looping combat_idle one frame later. Run takes the non-knockout
 * path, which completes the event with Next and Clear from the animation's End callback. The End
 * delegate is kept in a field so it can remove itself.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventBehit ")]
    public class ViewEventBehit : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int id;
        private Spine.AnimationState.StartEndDelegate dele;
        private GameObject currentRole;


        public ViewEventBehit (bool offensive, int id, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.id = id;
        }

        public override void Run()
        {
            // Non-knockout path: there is no camera shake, and the event advances when behit ends.
            BehitHandle(false);
        }

        /// <summary>
        /// With isKnock true the camera shakes by 30, and the End handler only restores idle, so
        /// the caller decides when the event finishes.
        /// </summary>
        public void BehitHandle(bool isKnock)
        {
            if (offensive) {
                currentRole = combatView.ourTeamCharactors [id];
            } else {
                currentRole = combatView.otherTeamCharactors [id];
            }

            if (isKnock)
            {
                Singleton<CombatView>.Instance.ShakeCamera(30);
            }

            Debug.Log("----------------------------- Run : 运行了 ViewEventBehit");

            SkeletonAnimation tempAnima = currentRole.GetComponent<SkeletonAnimation> ();
            tempAnima.state.SetAnimation (0, "behit", false);
            // The handler unsubscribes itself first, so a later animation end on this skeleton
            // does not start another idle switch or call Next again.
            dele = delegate (Spine.AnimationState state, int trackIndex) {
                tempAnima.state.End -= dele;
                   CoroutineUtil.StartMonoCoroutine (AnimationToIdle ());
                if (!isKnock)
                {
                    Next();
                    Clear();
                }
                  
          
            };
            tempAnima.state.End += dele;

          
        }

        IEnumerator AnimationToIdle ()
        {
           
            // Waiting one frame moves the switch to combat_idle out of the End callback that
            // started this coroutine.
            yield return null;
            SkeletonAnimation anima = currentRole.GetComponent<SkeletonAnimation> ();
            anima.state.SetAnimation (0, "combat_idle", true);
      
            Debug.Log ("切换到了 Idle状态");
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
