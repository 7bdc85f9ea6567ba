/*
 * Shows a tutorial overlay whose button stays disabled until the looping Spine animation on track
 * 0 finishes a pass; clicking the button raises the KnockOutTutEnd message. CreateBishajiaocheng
 * loads the prefab from Resources and parents it under the given transform, or under the combat
 * view's UI root when none is given, keeping its local layout.
 */
using System;
using Spine;
using UnityEngine;
using UnityEngine.UI;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ Bishajiaocheng ")]
    public class Bishajiaocheng : MonoBehaviour
    {
        [SerializeField]
        SkeletonAnimation anima;
        Button _btn;
        void Start()
        {
            _btn = GetComponent<Button>();
            _btn.enabled = false;
            _btn.onClick.AddListener(() => {
                SingletonBase<GlobalMessage>.Instance.KnockOutTutEnd.Invoke();
            });

            //默认开场动画 播放完之后播放结束动画
            anima.state.SetAnimation(0, "animation2", true);
            anima.state.SetAnimation(1, "animation", false);

            // Complete also fires at the end of each loop of a looping track, so the button is
            // enabled after the first full pass of animation2. Completions of the one-shot track 1
            // are ignored.
            anima.state.Complete += delegate (Spine.AnimationState state, int index, int loopCount)
            {
                if (state.GetCurrent(index).animation.name.Equals("animation2"))
                {
                    _btn.enabled = true;
                }

            };
        }

        public static GameObject CreateBishajiaocheng(Transform parent = null)
        {
            GameObject parentGameObject = Resources.Load<GameObject>("Combat/bishajiaochengNode");
            GameObject bishajiaocheng = GameObject.Instantiate(parentGameObject);
            if (parent)
            {
                bishajiaocheng.transform.SetParent(parent, false);
            }
            else
            {
                bishajiaocheng.transform.SetParent(Singleton<CombatView>.Instance.UIRoot.transform, false);
            }
            return bishajiaocheng;
        }
    }
}
