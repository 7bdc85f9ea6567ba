/*
 * Builds and directs the exploring team. InitTeam creates one hero view per model, arranged in a
 * staggered line, and starts each hero loading. Most methods forward an animation or speed command
 * to every hero. Team-wide tweens that need a single completion callback give it only to the last
 * hero. Movement methods tween either the team object (to InitPos) or the heroes one by one (to a
 * target x). FlyOut chains a path animation, a fade out, a reset and a fade in. ShowDamage shows
 * floating damage or heal text and updates the HP bar through the explore UI view.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections;

namespace DalneLio.Px
{
    /// <summary>
    /// 探索队伍视图组件
    /// </summary>
    public class ExploreDetailTeamView : MonoBehaviour
    {
        /// <summary>
        /// 设置队友之间的距离
        /// </summary>
        private const int HeroDis = 110;

        /// <summary>
        /// 英雄视图
        /// </summary>
        private ExploreDetailHeroView[] _heroVeiws;

        /// <summary>
        /// 英雄数据模型
        /// </summary>
        private CharacterModel[] _heroModels;

        /// <summary>
        /// 起始位置
        /// </summary>
        [SerializeField]
        private Transform InitPos;

        /// <summary>
        /// 界面之外位置
        /// </summary>
        [SerializeField]
        private Transform OutScreenPos;


        /// <summary>
        /// 受击之后伤害数字的根节点
        /// </summary>
        [SerializeField]
        private Transform BehitRoot;

        /// <summary>
        /// 休息之后数字的根节点
        /// </summary>
        [SerializeField]
        private Transform RestRoot;

        /// <summary>
        /// 伤害文本模板
        /// </summary>
        [SerializeField]
        private Text _damageText;

        /// <summary>
        /// 受击特效预制件
        /// </summary>
        [SerializeField]
        private GameObject EffectBeHitPrefab;

        [SerializeField]
        private GameObject EffectTransportPrefab;

        [SerializeField]
        private GameObject EffectRestPrefab;

        /// <summary>
        /// 飞出去的动画
        /// </summary>
        private DOTweenPath _flyPath;

        /// <summary>
        /// 探索界面的引用
        /// </summary>
        private ExploreUIView _uiView;

        /// <summary>
        /// 初始化队伍
        /// </summary>
        /// <param name="heroModels"></param>
        public void InitTeam(CharacterModel[] heroModels, ExploreUIView uiView)
        {
            // The DOTweenPath must be on the same GameObject. FlyOut plays it.
            _flyPath = GetComponent<DOTweenPath>();

            _uiView = uiView;
            
            _heroModels = heroModels;

            _heroVeiws = new ExploreDetailHeroView[_heroModels.Length];

            for (int i = 0; i < _heroModels.Length; i++)
            {
                // Each hero gets its own child object, named by its index in the team.
                GameObject gameObj = new GameObject("hero_" + i);
                gameObj.transform.SetParent(transform);
                // Even-indexed heroes sit 20 up and odd ones 25 down, which gives a zigzag line.
                int ypos = 20;
                if (i % 2 == 1)
                {
                    ypos = -25;
                }
                // Heroes trail behind one another by HeroDis. Hero 3, for example, sits at (-330,
                // -25).
                gameObj.transform.localPosition = new Vector3(-i * HeroDis, ypos);
                gameObj.transform.localScale = Vector3.one;
                _heroVeiws[i] = gameObj.AddComponent<ExploreDetailHeroView>();

                // The coroutine runs on this component. Loading finishes later, and until then the
                // hero's animation calls do nothing.
                StartCoroutine(_heroVeiws[i].Init(heroModels[i], i));
            }
        }


        /// <summary>
        /// 跑动动画
        /// </summary>
        public void Run()
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayRunAni();
            }
        }

        /// <summary>
        /// 站立动画
        /// </summary>
        public void Idle()
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayIdleAni();
            }
        }

        /// <summary>
        /// 攻击动画
        /// </summary>
        public void Attack(float timeScale)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                // The speed is set before the attack animation starts, so the attack plays at that
                // speed from its first frame.
                _heroVeiws[i].SetAniTimeScale(timeScale);
                _heroVeiws[i].PlayAttackAni();
            }
        }

        /// <summary>
        /// 设置动画播放速度
        /// </summary>
        /// <param name="timeScale"></param>
        public void SetTimeScale(float timeScale)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].SetAniTimeScale(timeScale);
            }
        }

        /// <summary>
        /// 死亡动画
        /// </summary>
        public void Dead()
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayDeadAni();
            }
        }

        /// <summary>
        /// 被攻击动画
        /// </summary>
        public void BeHit()
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayBeHit();
            }
        }

        /// <summary>
        /// 显示伤害
        /// </summary>
        /// <param name="damage">伤害值</param>
        public IEnumerator ShowDamage(float waitTime, int damage, System.Action onShowEnd = null, bool isShowEffect = true)
        {
            // Waits before anything is shown, so a caller can match the number to a hit animation.
            yield return new WaitForSeconds(waitTime);
            GameObject effect = null;
            // The HP bar receives the raw signed damage value. Only the text uses its absolute
            // value.
            _uiView.SetHpProgress(damage);
            _damageText.gameObject.SetActive(true);
            string symbol = "-";
            _damageText.color = Color.red;
            // Zero or negative damage is shown as a heal: green, with a "+" sign and the rest
            // effect. Positive damage is red with a "-" sign.
            if (damage <= 0)
            {
                symbol = "+";
                _damageText.color = Color.green;
                if (isShowEffect)
                {
                    effect = Utils.AddChild(BehitRoot.gameObject, EffectRestPrefab);
                }
            }
            else
            {
                if (isShowEffect)
                {
                    effect = Utils.AddChild(BehitRoot.gameObject, EffectBeHitPrefab);
                }
            }
            // The sign comes from the branch above and the number is the absolute value, so -30
            // becomes "+30" and 45 becomes "-45".
            _damageText.text = symbol + Mathf.Abs(damage);
            Vector3 initPos = _damageText.transform.localPosition;
            // The text drifts 50 to 199 units left and 200 to 299 units up over 1.5 seconds,
            // slowing as it goes.
            _damageText.transform.DOLocalMove(new Vector3(initPos.x - Random.Range(50, 200), initPos.y + Random.Range(200, 300)), 1.5f).SetEase(Ease.OutQuart);
            float delayTime = 0.75f;
            // The fade starts after 0.75 seconds and lasts 1 second, so the text is gone at 1.75
            // seconds. It is then hidden and reset to red at its starting position so the template
            // can be reused.
            _damageText.DOColor(new Color(_damageText.color.r, _damageText.color.g, _damageText.color.b, 0), 1.0f).SetDelay(delayTime).OnComplete(delegate ()
            {
                _damageText.gameObject.SetActive(false);
                _damageText.color = Color.red;
                _damageText.transform.localPosition = initPos;

                // When isShowEffect is false, effect stays null and there is nothing to destroy.
                if (isShowEffect)
                {
                    Destroy(effect);
                }
            });
            // onShowEnd fires when the fade begins, before the text has disappeared.
            yield return new WaitForSeconds(delayTime);
            if (onShowEnd != null)
            {
                onShowEnd();
            }
        }

        /// <summary>
        /// 设置到界面外面
        /// </summary>
        public void SetOutScreen()
        {
            // Uses the world position, so this works whatever the parents of the two transforms
            // are.
            transform.position = OutScreenPos.position;
        }

        /// <summary>
        /// 复原部下动画
        /// </summary>
        /// <param name="tweenTime">调整时间</param>
        public void RepositionTeammates(float tweenTime = 0)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                // The default tweenTime of 0 snaps each hero straight back to its initial local
                // position.
                _heroVeiws[i].RePosition(tweenTime);
            }
        }

        /// <summary>
        /// 移动到初始位置
        /// </summary>
        /// <param name="duraction"></param>
        /// <param name="onMoveEnd">移动完成之后回调</param>
        /// <param name="teamMatesRepositionDuration"></param>
        public void MoveToInitPos(float duraction, System.Action onMoveEnd = null, float teamMatesRepositionDuration = 0, bool isNeedTeamMatesRun = true)
        {
            if (isNeedTeamMatesRun)
            {
                // The run animation starts before the move. It switches to idle in the completion
                // handler.
                Run();
            }
            RepositionTeammates(teamMatesRepositionDuration);
            // Tweens the whole team to InitPos's local position. The heroes return to their own
            // slots in parallel.
            transform.DOLocalMove(InitPos.localPosition, duraction).OnComplete(delegate ()
            {
                if (onMoveEnd != null)
                {
                    onMoveEnd();
                }
                // Idle runs after onMoveEnd, so any animation the callback sets is replaced by
                // idle.
                Idle();
            });
        }




        /// <summary>
        /// 移动到
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="time"></param>
        /// <param name="teamMateDis"></param>
        public void MoveToTarget(Vector3 pos, float time, float teamMateDelay, System.Action onMoveFinish, float teamMateDis = 0)
        {
            // Hero i moves to pos.x minus i*teamMateDis over time plus i*teamMateDelay. With pos.x
            // 500, distance 100, time 1 and delay 0.2, hero 2 reaches 300 after 1.4 seconds.
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayRunAni();
                // When teamMateDelay is not negative, the last hero has the longest tween. Its
                // completion sets every hero to idle and then calls onMoveFinish once.
                if (i == _heroVeiws.Length - 1)
                {
                    // This is a world-space x tween, unlike the local moves used elsewhere in this
                    // class.
                    _heroVeiws[i].transform.DOMoveX(pos.x - teamMateDis * i, time + teamMateDelay * i).OnComplete(delegate ()
                    {
                        Idle();
                        onMoveFinish();
                    });
                }
                else
                {
                    // Each hero that arrives early switches only itself to idle.
                    ExploreDetailHeroView hero = _heroVeiws[i];
                    _heroVeiws[i].transform.DOMoveX(pos.x - teamMateDis * i, time + teamMateDelay * i).OnComplete(delegate () { hero.PlayIdleAni(); });
                }
            }
        }

        /// <summary>
        /// 飞向远处(完成之后回调)
        /// </summary>
        public void FlyOut(System.Action onFlyFinish)
        {
            // The listener removes itself after it runs, so calling FlyOut again does not stack
            // callbacks.
            _flyPath.onComplete.AddListener(delegate ()
            {
                onFlyFinish();

                // After the flight, the heroes fade out over 0.8 seconds. Then they snap back to
                // their slots, the team jumps to InitPos, and the heroes fade back in.
                TweenTeamMatesAlpha(1f, 0, 0.8f, delegate ()
                {
                    RepositionTeammates();
                    MoveToInitPos(0);                    
                    TweenTeamMatesAlpha(0f, 1f, 0.8f, null);
                });

                _flyPath.onComplete.RemoveAllListeners();
            });
            // Restarts the path from its beginning, so each FlyOut plays the full flight.
            _flyPath.DORestart(true);
        }

        /// <summary>
        /// 调整队友的透明度
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="time"></param>
        public void TweenTeamMatesAlpha(float from, float to, float time, System.Action onTweenFinish)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                // Only the last hero receives the callback, so onTweenFinish runs once. With a
                // null callback, every hero gets null.
                if (i == _heroVeiws.Length - 1 && onTweenFinish != null)
                {
                    _heroVeiws[i].TweenGraphicAlpha(from, to, time, onTweenFinish);
                }
                else
                {
                    _heroVeiws[i].TweenGraphicAlpha(from, to, time, null);
                }
            }
        }

        /// <summary>
        /// 进入传送门动画
        /// </summary>
        /// <param name="scaleTime"></param>
        public void EnterTransport(float scaleTime, System.Action onEnterFinish)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                // Only the last hero is passed the callback, so onEnterFinish runs once.
                _heroVeiws[i].TweenGraphicAlpha(1f, 0, scaleTime, i == _heroVeiws.Length - 1 ? onEnterFinish : null);
            }
        }

        /// <summary>
        /// 出传送门动画
        /// </summary>
        /// <param name="waitTime"></param>
        public IEnumerator OutTransport(float waitTime, System.Action onEnterFinish)
        {
            // Each hero gets the transport sound and effect at the same moment. The effect is
            // destroyed after 1+i seconds, so it lasts 1 second for hero 0 and 3 seconds for hero
            // 2.
            yield return new WaitForSeconds(waitTime);
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                Singleton<SoundManager>.Instance.Play("Sound/explore/transport");
                GameObject obj = Utils.AddChild(_heroVeiws[i].gameObject, EffectTransportPrefab);
                Debug.Log("OutTransport:" + i);
                Destroy(obj, 1 + i);
            }
            // The heroes snap back and the callback runs at once, without waiting for the effects
            // to be destroyed.
            RepositionTeammates();
            onEnterFinish();
        }
    }
}
