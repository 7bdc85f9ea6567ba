/*
 * Runs the phone booth draw result screen. StartGO stores a result list and starts InitUI. InitUI
 * reuses or creates one card per result, lays the cards out, and fades the background in. After
 * that, AnimationContinue flips the cards one at a time. Each hero card pauses, opens the hero
 * detail panel, and may trigger the bond activation flow before the next card flips. Once all
 * cards are done, the screen shows either the draw-again button with its price or a plain close
 * button. OnPressed tears the screen down and restores the phone booth root.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.PhoneBoothView
{
    [AddComponentMenu("DalneLio/Px/TelephoneBooth/ PhoneBoothResultedView ")]
    public class PhoneBoothResultedView : MonoBehaviour
    {
        
        [SerializeField]
        private GameObject background;
        
        [SerializeField]
        private Transform[] cardPositionTransform;
        
        [SerializeField]
        private Button CloseButton;
        
        [SerializeField]
        private Button DoAgainButton;
        
        [SerializeField]
        private Button SingleNoBuyCloseButton;
        
        [SerializeField]
        private GameObject drawTipsObj;
        
        [SerializeField]
        private GameObject buttonNode;

        [SerializeField]
        private GameObject cardItemPrefab;
        public Transform itemParent;
        public Transform _multiStartPos;
        public Transform _singlePos;
        public float _itemWidth;
        public float _itemHeight;

        [SerializeField]
        private Text doAgainValueText;
        [SerializeField]
        private Text doAgainButtonText;
        public Sprite nameShardSprite;
        public Sprite nameRoleSprite;
        public Image _doCostTypeIcon;
        private Color originColor;

        /// <summary>
        /// The card views currently under itemParent, in the order they are used for results.
        /// </summary>
        private List<PhoneBoothDrawCardItemView> chards;
        private List<DrawResult> _drawResultList;
        private UnityAction _onViewClose;
        private bool _isInPhone;
        private bool _isSingle;
        /// <summary>
        /// Seconds for each half of a card flip: 0.15 when the screen is opened, 0.08 for repeat
        /// draws.
        /// </summary>
        private float _drawCardTime;
        
        private void Awake()
        {
            // Stores the background colour once so every DisplayAnimation can restore it before
            // fading.
            originColor = background.GetComponent<Image>().color;
            SingleNoBuyCloseButton.onClick.AddListener(OnPressed);
            CloseButton.onClick.AddListener(OnPressed);
            DoAgainButton.onClick.AddListener(DoAgainDrawButton_Click);
        }


        /// <summary>
        /// 显示界面时使用
        /// </summary>
        /// <param name="callAction"></param>
        private void DisplayAnimation(UnityAction callAction)
        {
            buttonNode.SetActive(false);
            background.GetComponent<Image>().color = originColor;
            // From() runs the fade from 0.5 alpha back to the restored colour over half a second.
            // The card sequence starts only after that.
            background.GetComponent<Image>().DOFade(0.5f,0.5f).From().OnComplete(() =>
            {
                callAction();
                SoundManager.Instance.Play(SoundManager.SoundType.WindowOpen);
            });
        }
        
        /// <summary>
        /// Repeats the draw with the same currency choice as the root view and a faster flip. A
        /// one-card result list means a single draw, which is free when gold is in use and the free
        /// state is available. Any other count uses the multi draw. Failures only show a warning
        /// tip, so the current screen stays as it is.
        /// </summary>
        private void DoAgainDrawButton_Click()
        {	            
            bool useGold = PhoneBoothRootView.Instance._useGold;
			_drawCardTime = 0.08f;
            if (_drawResultList.Count == 1) //单抽
            {
                if (useGold && PhoneBoothRootView.Instance.GetGoldSingleDrawState() == GoldSingleDrawState.Free)
                {
                    DrawCardModel.Instance.FreeDraw(true, (ri, results) =>
                    {
                        if (ri.IsSuccess)
                        {
                            List<DrawResult> oneDrawResults = new List<DrawResult>();
                            // Only the first returned result is shown for a single draw.
                            oneDrawResults.Add(results[0]);
                            StartGO(oneDrawResults);
                        }
                        else
                        {
                            TipsUtility.WarningTips(ri.Msg, Singleton<GlobalErrorTipPanel>.Instance.transform);
                        }
                    });
                }
                else
                {
                    DrawCardModel.Instance.DrawSinglePaid(useGold, (ri, results) =>
                    {
                        if (ri.IsSuccess)
                        {
                            List<DrawResult> oneDrawResults = new List<DrawResult>();
                            oneDrawResults.Add(results[0]);
                            StartGO(oneDrawResults);
                        }
                        else
                        {
                            TipsUtility.WarningTips(ri.Msg, Singleton<GlobalErrorTipPanel>.Instance.transform);
                        }
                    });
                }             
            }
            else //五连抽
            {
                DrawCardModel.Instance.DrawMultiPaid(useGold , (ri, results) =>
                {
                    if (ri.IsSuccess)
                    {
                        StartGO(results);
                    }
                    else
                    {
                        TipsUtility.WarningTips(ri.Msg, Singleton<GlobalErrorTipPanel>.Instance.transform);
                    }
                });
            }
        }
        
		/// <summary>
		/// Index of the card currently flipping. It starts at -1 so the first AnimationContinue
		/// flips card 0.
		/// </summary>
		int drawRotationIndex = -1;

        /// <summary>
        /// Moves the sequence forward by one. For example, with 5 results the indices 0 to 4 each
        /// flip, and the sixth call reaches 5 and ends the sequence.
        /// </summary>
        private void AnimationContinue()
        {
            drawRotationIndex++;
            if (drawRotationIndex >= _drawResultList.Count)
            {
                AllDrawCardAnimaEnd();
            }
            else
            {
                chards[drawRotationIndex].RotateAnima(_drawCardTime , OnceDrawAnima_End);
            }
        }
        
        IEnumerator InitUI()
        {
            //将一些东西隐藏了
            DisableUI();
            // Resets the sequence index for the new result list before any card flips.
            drawRotationIndex = -1;
            chards = new List<PhoneBoothDrawCardItemView>();
            // Existing card views under itemParent act as a pool. They are collected here so
            // earlier cards are filled in again instead of being created anew.
            PhoneBoothDrawCardItemView[] items = itemParent.GetComponentsInChildren<PhoneBoothDrawCardItemView>();
            chards = items.ToList();
            //模板和池子一样，判断是否需要生成新的，使用生成的 或者new出来的
            for (int i = 0; i < _drawResultList.Count; i++)
            {
                Transform itemTrans;
                // A pooled card is re-initialized in place. A missing one is created from the
                // prefab and added to chards, with one frame yielded after each creation.
                if (i < chards.Count)
                {
                    itemTrans = chards[i].transform;
                    chards[i].InitItem(_drawResultList[i],
                        _drawResultList[i].Item.Type == ItemType.Hero ? nameRoleSprite : nameShardSprite);
                }
                else
                {
                    itemTrans = CreateDrawCard(_drawResultList[i]);
                    yield return null;
                }
                SetItemPos(i, itemTrans);
                //新生成的对象
                //对于已有的，初始化内容
            }
            // Flipping starts only after the background fade completes.
            DisplayAnimation(() => {
                AnimationContinue();
            });
        }

        /// <summary>
        /// Single draws put the card at the single position. Multi draws use a grid with five
        /// columns that steps down one row per five cards.
        /// </summary>
        private void SetItemPos(int index, Transform item)
        {
            if (_isSingle)
            {
                item.localPosition = _singlePos.localPosition;
            }
            else
            {
                // For index 7, the column is 7 % 5 = 2 and -7 / 5 truncates to -1, so the card
                // sits 2 widths right of and 1 height below the start.
                item.localPosition = _multiStartPos.localPosition + new Vector3(index % 5 * _itemWidth, -index / 5 * _itemHeight);
            }
        }
        
        /// <summary>
        /// Instantiates a card under itemParent, registers it in chards so its index matches the
        /// result index, and fills it in.
        /// </summary>
        private Transform CreateDrawCard(DrawResult drawResult)
        {
            GameObject itemGO = GameObject.Instantiate(cardItemPrefab);
            itemGO.transform.SetParent(itemParent, false);
            PhoneBoothDrawCardItemView item = itemGO.GetComponent<PhoneBoothDrawCardItemView>();
            chards.Add(item);
            item.InitItem(drawResult , drawResult.Item.Type == ItemType.Hero? nameRoleSprite : nameShardSprite);
            return itemGO.transform;
        }

        //处理界面元素
        private void DisableUI()
        {
            buttonNode.SetActive(false);
            this.SingleNoBuyCloseButton.gameObject.SetActive(false);
        }

        /// <summary>
        /// Called when a card's flip finishes. Heroes wait one second, then open the detail panel.
        /// Any other item moves straight to the next card.
        /// </summary>
        private void OnceDrawAnima_End(DrawResult drawResult)
        {
            if (drawResult.Item.Type == ItemType.Hero)
            {
                DOVirtual.DelayedCall(1.0f, (() =>
                {
                    EnterRoleShow(drawResult);
                }));
            }
            else
            {
                AnimationContinue();
            }
        }
        
 #region public
        /// <summary>
        /// Opens the screen for one result. The draw tips are shown only inside the phone booth,
        /// and isInPhone also decides later whether the draw-again buttons or the plain close
        /// button appear.
        /// </summary>
        public void InitResultViewSingleOrFree(DrawResult drawResult, UnityAction onCloseAction = null, bool isInPhone = true)
        {
            _isInPhone = isInPhone;
            _onViewClose = onCloseAction;
            _isSingle = true;
			_drawCardTime = 0.15f;
            this.drawTipsObj.SetActive(isInPhone);
            List<DrawResult> oneDrawResults = new List<DrawResult>();
            oneDrawResults.Add(drawResult);
            StartGO(oneDrawResults);
        }

        /// <summary>
        /// Opens the screen for several results laid out in the grid, with the draw tips hidden.
        /// </summary>
        public void InitResultViewFiveDraw(List<DrawResult> results, UnityAction onCloseAction = null, bool isInPhone = true)
        {
            _drawCardTime = 0.15f;
            _onViewClose = onCloseAction;
            _isInPhone = isInPhone;
            _isSingle = false;
            this.drawTipsObj.SetActive(false);
            StartGO(results);
        }
        /// <summary>
        /// Each call replaces the result list and restarts layout and flipping from the first card.
        /// </summary>
        private void StartGO(List<DrawResult> list)
        {
            _drawResultList = list;
            StartCoroutine(InitUI());
        }
 #endregion
       
        #region 属性UI的显示
        /// <summary>
        /// 进入玩家角色显示
        /// </summary>
        private void EnterRoleShow(DrawResult drawResult)
        {
            // The detail panel is created under this screen's parent. Closing it resumes the
            // sequence through ResultDrawRoleCardShow_End.
            PhoneBoothResultDrawRoleCardShowView.Create(transform.parent, drawResult , () =>
            {
                ResultDrawRoleCardShow_End(drawResult);
            });
        }

        /// <summary>
        /// 显示层级关系结束
        /// </summary>
        private void ResultDrawRoleCardShow_End(DrawResult drawResult)
        {
            // Only a newly obtained hero, not one converted to shards, is checked for bonds it
            // activates. A null list means none, so the sequence simply continues.
            if (drawResult.Item.Type == ItemType.Hero && !drawResult.IsConvertShard)
            {
                //处理新解锁羁绊的问题
                List<KarmaTemplate> temp = HeroManagerModel.Instance.GetActiveKarmaDatas(drawResult.Item.Id);
                if (temp != null)
                {
                    EnterKarmaActiveShow(drawResult.Item.Id, temp);
                }
                else
                {
                    AnimationContinue();
                }
            }
            else
            {
                AnimationContinue();
            }
        }

        /// <summary>
        /// 进入羁绊激活流程
        /// </summary>
        private void EnterKarmaActiveShow(int activeHeroId, List<KarmaTemplate> KarmaTempList)
        {
            // The global bond activation flow receives the hero id and templates, and its
            // completion callback resumes the card sequence.
            GlobalMessage.Instance.FateActive.Invoke(activeHeroId, KarmaTempList, () =>
            {
                AnimationContinue();
            });
        }
        #endregion

        //一切结束显示按钮什么的
        private void AllDrawCardAnimaEnd()
        {
            // Inside the phone booth, the button node shows a draw-again button priced and
            // labelled for the same draw. A single draw shows the single price, and any other
            // count shows the multi price, in gold or diamonds by the root view's currency flag.
            // Outside the booth, only the close button is shown.
            if (this._isInPhone)
            {
                bool useGold = PhoneBoothRootView.Instance._useGold;
                buttonNode.SetActive(true);
                if (_drawResultList.Count == 1)
                {
                    if (useGold)
                    {
                        this._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.goldIconPath);
                        this.doAgainValueText.text = DrawCardModel.Instance.SingleGoldDrawPrice.ToString();
                    }
                    else
                    {
                        this.doAgainValueText.text = DrawCardModel.Instance.SingleDiamondDrawPrice.ToString();
                        this._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
                    }
                    this.doAgainButtonText.text = TxtConst.PhoneBoothAgainBtn1;
                }
                else
                {
                    if (useGold)
                    {
                        //五连抽
                        this.doAgainValueText.text = DrawCardModel.Instance.MultiGoldDrawPrice.ToString();
                        this._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.goldIconPath);
                    }
                    else
                    {
                        this.doAgainValueText.text = DrawCardModel.Instance.MultiDiamondDrawPrice.ToString();
                        this._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
                    }
                    this.doAgainButtonText.text = TxtConst.PhoneBoothAgainBtn2;
                }
            }
            else
            {
                this.SingleNoBuyCloseButton.gameObject.SetActive(true);
            }
        }

        //关闭界面
        public void OnPressed()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonOut);
            SoundManager.Instance.Play(SoundManager.SoundType.WindowClose);
            // Every card, pooled ones included, is destroyed, so the next opening creates fresh
            // cards.
            for (int i = 0; i < chards.Count; i++)
            {
                Destroy(chards[i].gameObject);
            }
            chards.Clear();
            // The parent transform goes back to the pool instead of being destroyed.
            PoolController.Despawn(transform.parent);
            if (PhoneBoothRootView.Instance != null)
            {
                // When the root view exists, its hang-up animation plays. Afterwards the root is
                // unlocked, its buttons are re-enabled and its idle animation is restarted.
                PhoneBoothRootView.Instance.PhoneAnswerAniamtion("guadianhua", () =>
                {
                    PhoneBoothRootView.Instance.IsLock = false;
                    PhoneBoothRootView.Instance.SetButtonState(true);
                    CoroutineUtil.StartMonoCoroutine(PhoneBoothRootView.Instance.PhoneIdleAniamtion());
                }, false);
            }
            // The caller's close callback runs last, after the screen has been despawned.
            _onViewClose.SafeInvoke();
        }
    }
}
