/*
 * Drives the rage button, shown only in PvE. Rage from BattleModel sets the bar height between
 * -200 and 0. Update starts a looping pulse and an effect when rage reaches 100, and stops them
 * when it drops. A click at full rage while Clickable sends the knockout request, and Back and
 * Forward slide the button out and in while toggling Clickable. IsBattleOver forces Clickable to
 * false whenever it is set to true.
 */
using DG.Tweening;
using UnityEngine;
using DalneLio.ViewEventSystem;
using UnityEngine.UI;
using UnityEngine.Events;
namespace DalneLio.Px
{
    public class RageButtonView : MonoBehaviour
    {
        private const float POSTION_OF_MIN_ANGRY = -200f;
        private const float POSTION_OF_MAX_ANGRY = 0f;
        public Transform angryBar;
        public Transform RageFX;
        public bool IsBattleOver;
        private Tweener textImageTween;
        public Transform textImage;
        private bool clickable = true;
        /// <summary>
        /// Setting true yields true only when the battle is not over; setting false always yields
        /// false.
        /// </summary>
        public bool Clickable
        {
            get
            {
                return clickable;
            }
            set
            {
                if(value)
                {
                    if(IsBattleOver)
                    {
                        clickable = false;
                    }
                    else
                    {
                        clickable = true;
                    }
                }
                else
                {
                    clickable = false;
                }

            }
        }
        private void OnEnable()
        {

            // Outside PvE, the button hides itself as soon as it is enabled.
            if(SingletonBase<BattleModel>.Instance.IsPve)
            {
                InitData();
            }
            else
            {
                gameObject.SetActive(false);
            }


        }


        private void Update()
        {
            // textImageTween doubles as the full-rage flag: non-null means the pulse and effect
            // are on, so each branch runs once per crossing of 100.
            if(SingletonBase<BattleModel>.Instance.Rage >= 100 && textImageTween == null)
            {
                textImageTween = textImage.DOScale(1.8f , 0.2f).SetLoops(-1 , LoopType.Restart);
                RageFX.gameObject.SetActive(true);
            }
            else if(SingletonBase<BattleModel>.Instance.Rage < 100 && textImageTween != null)
            {
                textImageTween.Pause().Kill();
                textImageTween = null;
                RageFX.gameObject.SetActive(false);
            }
        }

        void Start()
        {
            gameObject.GetComponent<Button>().onClick.AddListener(OnButtonClick);
        }
        private void InitData()
        {

            Clickable = true;
            RefreshRageStatus();
            Vector2 tempAnchoredPosition = transform.GetComponent<RectTransform>().anchoredPosition;
            tempAnchoredPosition.Set(0 , transform.GetComponent<RectTransform>().anchoredPosition.y);
        }

        public void OnButtonClick()
        {
            //是pve模式才能"爆发"
            if(!SingletonBase<BattleModel>.Instance.IsPve)
            {
                return;
            }
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn , 0f);
            // Stops the pulse at a fixed 1.2 scale and hides the effect. Clickable false then
            // blocks a second send until RefreshRageStatus sees rage below 100 or Forward sets it
            // back.
            if(Clickable && SingletonBase<BattleModel>.Instance.Rage >= 100)
            {
                transform.DOScale(1.5f , 0.1f).SetLoops(2 , LoopType.Yoyo);
                RageFX.gameObject.SetActive(false);
                Clickable = false; // 只能点一次
                textImageTween.Pause().Kill();
                textImage.localScale = new Vector3(1.2f , 1.2f , 1.2f);
                //开始释放技能前移除所有可能该回合可能有的事件
                ViewEventManager.Instance().RemoveEventsAfter(typeof(CombatEventCount) , true);
                //已经调度完毕，传给service端返回，接收消息时在开始放技能
                SingletonBase<CombatModel>.Instance.SendKnockOut();
            }
        }


        public void RefreshRageStatus()
        {
            float currentY = angryBar.GetComponent<RectTransform>().anchoredPosition.y;
            // Example: rage 50 gives t 0.5 and a target Y of -100. Lerp clamps t, so rage of 100
            // or more targets 0.
            float targetY = Mathf.Lerp(POSTION_OF_MIN_ANGRY , POSTION_OF_MAX_ANGRY , (SingletonBase<BattleModel>.Instance.Rage) / 100f); // 怒气显示
            DOTween.To((y) =>
            {
                angryBar.GetComponent<RectTransform>().anchoredPosition = new Vector2(0 , y);
            } , angryBar.GetComponent<RectTransform>().anchoredPosition.y , targetY , .5f).OnComplete(() =>
            {
                // The rage-up event fires only when the bar moved upward, and the max event only
                // while the pulse is running; neither fires once the battle is over.
                if(!IsBattleOver)
                {
                    if(targetY > currentY)
                        SingletonBase<GlobalMessage>.Instance.CombatRageUp.Invoke();
                    //播放怒气特效
                    if(SingletonBase<BattleModel>.Instance.Rage >= 100 && textImageTween != null)
                        SingletonBase<GlobalMessage>.Instance.CombatRageMax.Invoke();
                }
            });
            // Dropping below 100 reopens the button, subject to the battle-over check in the
            // setter.
            if(SingletonBase<BattleModel>.Instance.Rage < 100)
            {
                Clickable = true;
            }

        }

        public void Back(UnityAction callBack)
        {
            Clickable = false;
            // Slides the anchored X from 0 to the button's width over 0.3 s, keeping Y; Forward
            // runs the same slide in reverse.
            DOTween.To((x) =>
            {
                transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(x , transform.GetComponent<RectTransform>().anchoredPosition.y);
            } , 0 , transform.GetComponent<RectTransform>().sizeDelta.x , 0.3f).OnComplete(() =>
            {
                callBack.SafeInvoke();
            });
        }

        public void Forward(UnityAction callBack)
        {
            Clickable = true;
            DOTween.To((x) =>
            {
                transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(x , transform.GetComponent<RectTransform>().anchoredPosition.y);
            } , transform.GetComponent<RectTransform>().sizeDelta.x , 0 , 0.3f).OnComplete(() =>
            {
                callBack.SafeInvoke();
            });
        }



        /// <summary>
        /// Kills the looping pulse, whose target is the textImage transform, so it stops when the
        /// view is destroyed.
        /// </summary>
        private void OnDestroy()
        {
            DOTween.Kill(textImage);
            DOTween.Kill(gameObject);
        }


    }

}
