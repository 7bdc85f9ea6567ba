/*
 * Shows one hero in the explore scene. Init records the starting position, asynchronously loads
 * and parents the hero's skeleton prefab, and then starts a looping footstep sound. Because
 * loading is asynchronous, the animation methods check that the skeleton exists before they act.
 * The team view drives everything else: it plays named looping or one-shot animations, sets the
 * playback speed, tweens the skeleton's alpha with a completion callback, and returns the hero to
 * its recorded position.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections;

namespace DalneLio.Px
{
    /// <summary>
    /// 英雄视图
    /// </summary>
    public class ExploreDetailHeroView : MonoBehaviour
    {
        /// <summary>
        /// 英雄的Spine动画GameObject
        /// </summary>
        private GameObject _heroGraphic;

        /// <summary>
        /// 英雄数据模型
        /// </summary>
        private CharacterModel _heroModel;

        /// <summary>
        /// Skeleton动画
        /// </summary>
        private SkeletonAnimation _ani;

        /// <summary>
        /// 在队伍中的位置
        /// </summary>
        private int _posInTeam;


        /// <summary>
        /// The local position captured in Init, before any movement. RePosition tweens back to this
        /// point.
        /// </summary>
        private Vector3 _initPos;

        public System.Collections.IEnumerator Init(CharacterModel heroModel, int posInTeam)
        {
            _initPos = transform.localPosition;
            _posInTeam = posInTeam;
            _heroModel = heroModel;
            // Waits for the skeleton to load before starting the footsteps, because
            // UpdateFootstepSound reads _ani on every loop.
            yield return StartCoroutine(LoadCharacter(heroModel));
            InitFootstepSound();
        }

        /// <summary>
        /// 加载英雄spine
        /// </summary>
        /// <returns></returns>
        private IEnumerator LoadCharacter(CharacterModel heroModel)
        {
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + heroModel.CharacterTemplate.Prefab);
            yield return request;
            _heroGraphic = Object.Instantiate(request.asset) as GameObject; //可能是Load出来是null
            // Sorting layer ID 0 is set on the renderer. Draw order among the heroes is then set
            // by the render queue below.
            _heroGraphic.GetComponent<Renderer>().sortingLayerID = 0;
            _heroGraphic.transform.SetParent(transform, false);
            _heroGraphic.transform.localPosition = Vector3.zero;
            // The skeleton's scale is this view's scale multiplied by the template's Scale factor.
            _heroGraphic.transform.localScale = transform.localScale * _heroModel.CharacterTemplate.Scale;

            int addValue = 0;
            // Swaps neighbouring team positions. Odd positions add one and even positions subtract
            // one. Position 0 gets 3004, 1 gets 3007, 2 gets 3006 and 3 gets 3009, so each odd
            // (lower) hero has a higher queue than its even neighbours.
            if (_posInTeam % 2 == 1)
            {
                addValue = _posInTeam + 1;
            }
            else
            {
                addValue = _posInTeam - 1;
            }

            CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic, 3005 + addValue, null));
            // Until this line runs, _ani is null. That is why the animation methods check for it.
            _ani = _heroGraphic.GetComponent<SkeletonAnimation>();
        }

        /// <summary>
        /// 初始化脚步声音
        /// </summary>
        private void InitFootstepSound()
        {
            // The footstep prefab is chosen by the current battle's scene style.
            GameObject footstepObj = Utils.AddChild(gameObject, Resources.Load<GameObject>("Battle/Footstep/Footstep" + SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle));
            StartCoroutine(UpdateFootstepSound(footstepObj.GetComponent<AudioSource>()));
        }

        /// <summary>
        /// 每隔一定时间会播放脚步音效
        /// </summary>
        /// <returns>The footstep sound.</returns>
        /// <param name="audio">Audio.</param>
        private IEnumerator UpdateFootstepSound(AudioSource audio)
        {
            while (true)
            {
                // Checked every 0.4 seconds. A step sound plays only while the walk animation is
                // active. The loop never ends on its own; it runs as long as this component runs
                // coroutines.
                if (_ani.AnimationName != null && _ani.AnimationName == "walk")
                {
                    audio.Play();
                }
                yield return new WaitForSeconds(0.4f);
            }
        }

        /// <summary>
        /// 调整
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="time"></param>
        public void TweenGraphicAlpha(float from, float to, float time, System.Action onTweenFinish)
        {
            float alpha = from;
            // Sets the starting alpha at once, so the first tween frame does not jump from the
            // previous alpha.
            _ani.skeleton.SetColor(new Color(1, 1, 1, from));
            // The tween reads from and writes to the local alpha, so two overlapping calls each
            // drive their own value.
            DOTween.To(delegate()
            {
                return alpha;
            }, delegate(float x)
            {
                alpha = x;
                _ani.skeleton.SetColor(new Color(1, 1, 1, alpha));
            }, to, time).OnComplete(delegate ()
            {
                if (onTweenFinish != null)
                {
                    onTweenFinish();
                }
            });
        }

        /// <summary>
        /// 复原
        /// </summary>
        public void RePosition(float tweenTime)
        {
            // The team is placed as soon as it is made, before its heroes' skeletons have loaded.
            if (_ani != null)
                _ani.Skeleton.SetColor(Color.white);
            transform.DOLocalMove(_initPos, tweenTime);

            // The scale snaps back at once, while the position is tweened.
            transform.localScale = Vector3.one;
        }

        /// <summary>
        /// 跑动动画
        /// </summary>
        public void PlayRunAni()
        {
            if (_ani != null)
            {
                // Reset clears the skeleton state before the new animation starts on track 0.
                _ani.Reset();
                _ani.state.SetAnimation(0, "walk", true);
            }
        }

        /// <summary>
        /// 站立动画
        /// </summary>
        public void PlayIdleAni()
        {
            if (_ani != null)
            {
                _ani.Reset();
                _ani.state.SetAnimation(0, "idle", true);
            }
        }

        /// <summary>
        /// 攻击动画
        /// </summary>
        public void PlayAttackAni()
        {
            if (_ani != null)
            {
                _ani.Reset();
                _ani.state.SetAnimation(0, "attack", true);
            }
        }

        /// <summary>
        /// 设置播放动画的速度
        /// </summary>
        /// <param name="timeScale"></param>
        public void SetAniTimeScale(float timeScale = 0)
        {
            float scale;
            // A timeScale of 0 means "follow the global Time.timeScale". Any other value is used
            // as given, so 2 plays at double speed.
            if (timeScale == 0)
            {
                scale = Time.timeScale;
            }
            else
            {
                scale = timeScale;
            }
            _ani.state.TimeScale = scale;
        }

        /// <summary>
        /// 死亡动画
        /// </summary>
        public void PlayDeadAni()
        {
            if (_ani != null)
            {
                _ani.Reset();
                _ani.state.SetAnimation(0, "death", false);
            }
        }

        /// <summary>
        /// 被攻击动画
        /// </summary>
        public void PlayBeHit()
        {
            if (_ani != null)
            {
                _ani.Reset();
                string animationName;

                animationName = "behit";
                _ani.state.SetAnimation(0, animationName, false);
            }
        }
    }
}
