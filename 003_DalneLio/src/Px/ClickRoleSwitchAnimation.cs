/*
 * Lets a click on a Spine character play the next action from animationNames, then return to a
 * looping idle. OnMouseDown acts only while the current animation is idle. It plays the next name
 * once on track 0 and hooks a one-time End handler that starts AnimaToIdle. Start caches the
 * SkeletonAnimation and records the skeleton's animation names.
 */
using UnityEngine;
using System.Collections.Generic;
using Spine; /// <summary>
/// 点击角色切换动作
/// </summary>

namespace DalneLio.Px
{
	[AddComponentMenu ("DalneLio/Px/ ClickRoleSwitchAnimation ")]
    public class ClickRoleSwitchAnimation : MonoBehaviour
    {
        private int index = 0;
        public string[] animationNames = new string[] { "skills", "special_action", "special_action1", "attack" };
        SkeletonAnimation skeletonAnimation;

        Spine.AnimationState.StartEndDelegate dele;

        private List<string> animaName = new List<string>();

        void Awake()
        {
            Start();
        }

        void Start()
        {
            skeletonAnimation = GetComponent<SkeletonAnimation>();
            var s= GetComponent<SkeletonAnimation>().state.Data.SkeletonData.Animations;
            foreach (Spine.Animation node in s)
            {
                animaName.Add(node.Name);
            }
        }

        /// <summary>
        /// Unity calls OnMouseDown only for objects with a Collider, so the character needs one.
        /// </summary>
        public void OnMouseDown()
        {
            if (skeletonAnimation == null)
            {
                return;
            }
            if (skeletonAnimation.AnimationName != "idle")
            {
                return;
            }

            // The index wraps before use: with the four default names, clicks play indices 0, 1, 2
            // and 3, then 0 again.
            if (index >= animationNames.Length)
            {
                index = 0;
            }

            skeletonAnimation.state.SetAnimation(0, animationNames[index], false);

            #region 回掉到Idle动作

            // The handler is kept in a field so it can remove itself on the first End event, which
            // makes each click's callback fire once.
            dele = (state, trackIndex) =>
            {
                skeletonAnimation.state.End -= dele;

                StartCoroutine(AnimaToIdle());
            };
            skeletonAnimation.state.End += dele;

            #endregion

            index++;
        }

        System.Collections.IEnumerator AnimaToIdle()
        {
            yield return null;//延迟一帧，避免循环动作转入idle动作不生效
            skeletonAnimation.state.SetAnimation(0, "idle", true);
        }

    }
}
