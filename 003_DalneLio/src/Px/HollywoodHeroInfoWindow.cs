/*
 * Runs the hero detail window opened from the root view. It swaps between the experience panel and
 * the attribute panel, steps to the previous or next unlocked hero, runs one-key potion use, and
 * reports queued single potion uses to the server. NetHollywoodExpUp sends the counts in
 * HollywoodAttributeHandleView.itemUseNums when the window closes and before each change of hero,
 * so one hero's uses go out before the next hero is shown. Moving between heroes relies on
 * HollywoodRootView's unlocked id list and GetHeroIDIndex.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px;
using DalneLio;

namespace DalneLio.Px
{
    public class HollywoodHeroInfoWindow : MonoBehaviour
    {
        [SerializeField]
        private RectTransform _front;
        [SerializeField]
        private RectTransform _window;
        [SerializeField]
        private CanvasGroup _backGround;
        [SerializeField]
        private Button BtClose;
        [SerializeField]
        private Button _attributeBtn;
        [SerializeField]
        private Button _oneKeyUseBtn;
        [SerializeField]
        private Button _nextButton;
        [SerializeField]
        private Button _preButton;

        public HollywoodAttributeAddInfoView _AddInfoView;
        public HollywoodAttributeHandleView _HandleView;
        public Text _nameText;
        public Image _featureIcon;
        private HeroModel _heroModel;
        private UnityAction _closeAction;
        /// <summary>
        /// Static so the experience panel can set it; it is true while a potion's bar animation
        /// runs.
        /// </summary>
        public static bool viewLock;

        private void Start()
        {
            BtClose.onClick.AddListener(OnBtClose_Click);
            _attributeBtn.onClick.AddListener(OnAttributeButton_Click);
            _oneKeyUseBtn.onClick.AddListener(OnOnekeyUseButton_Click);
            _nextButton.onClick.AddListener(OnNextButton_Click);
            _preButton.onClick.AddListener(OnPreButton_Click);
        }
        public void OnBtClose_Click()
        {
            // Ignored while the experience bar is animating; the animation's last step clears the
            // lock.
            if (viewLock)
            {
                return;
            }
           // The close action runs here before the report is sent, and again when the report
           // succeeds, so the root view's refresh happens a second time after the server accepts
           // the uses.
           _closeAction.SafeInvoke();
            NetHollywoodExpUp(true);
            BtClose.interactable = false;
           Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
           Destroy(gameObject);
        }

        /// <summary>
        /// 进入影片升阶窗口
        /// </summary>
        public   void EnterHollywoodUpRankResultWindow( int oldQuality, int newQuality)
        {
            GameObject tempPrefab = Resources.Load<GameObject>("Hollywood/HollywoodUpRankResultWindow");
            // The rank window becomes a child of this window, so destroying this window also
            // removes it.
            GameObject tempInst = Utils.AddChild(gameObject, tempPrefab);
            tempInst.GetComponent<HollywoodUpRankResultWindow>().InitView( oldQuality,  newQuality);
        }

            /// <summary>
            /// 属性详情按钮被点击
            /// </summary>
            public void OnAttributeButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The callback given to the attribute panel swaps back to the experience panel.
            _AddInfoView.InitView(_heroModel, () =>
            {
                _HandleView.gameObject.SetActive(true);
                _AddInfoView.gameObject.SetActive(false);
            });
            _HandleView.gameObject.SetActive(false);
            _AddInfoView.gameObject.SetActive(true);
        }
        /// <summary>
        /// 一键使用按钮被点击
        /// </summary>
        public void OnOnekeyUseButton_Click()
        {
            // Quality is read before the request so a rise can be detected in the response; for
            // example, 1 before and 3 after opens the rank window, which lists the rewards for
            // qualities 3 and 2.
            int oldQuality = _heroModel.HollywoodData.Quality;

            SingletonBase<HollywoodModel>.Instance.QuickHollywoodExpUp(_heroModel.Id, (ResponseInfo respons) =>
            {
                if (respons.IsSuccess)
                {
                    _HandleView.UpdateView();
                    if (oldQuality < _heroModel.HollywoodData.Quality)
                    {
                        EnterHollywoodUpRankResultWindow(oldQuality, _heroModel.HollywoodData.Quality);
                    }
                }
                else
                {
                    TipsUtility.WarningTips(respons.Msg);
                }



            });


        }



        /// <summary>
        /// Sends item ids and counts as two parallel lists. Keys and Values of one Dictionary
        /// enumerate in matching order. Nothing is sent when there are no uses. On failure the
        /// counts are kept for the next report while the same hero is still shown in this window.
        /// </summary>
        private void NetHollywoodExpUp(bool isClose = false)
        {
            if (HollywoodAttributeHandleView.itemUseNums.Count > 0)
            {
                var heroId = _heroModel.Id;
                var itemIds = HollywoodAttributeHandleView.itemUseNums.Keys.ToList();
                var nums = HollywoodAttributeHandleView.itemUseNums.Values.ToList();
                // The counts are cleared before the request, so uses made while it is in flight
                // start a fresh tally.
                HollywoodAttributeHandleView.itemUseNums.Clear();

                SingletonBase<HollywoodModel>.Instance.HollywoodExpUp(heroId, itemIds, nums,
                    (ResponseInfo respons) =>
                    {
                        if (respons.IsSuccess)
                        {
                            // A report made on close has no panel to refresh, so the root view's
                            // close action runs instead.
                            if (!isClose)
                            {
                                _HandleView.UpdateView();
                            }
                            else
                            {
                                _closeAction.SafeInvoke();
                            }
                        }
                        else
                        {
                            // Merges back instead of overwriting: a sent {5: 3} plus a new {5: 1}
                            // made meanwhile becomes {5: 4}. heroId was captured before the
                            // request, so this compares it with the hero shown now.
                            if (!isClose && _heroModel.Id == heroId)
                            {
                                for (int i = 0; i < itemIds.Count; i++)
                                {
                                    HollywoodAttributeHandleView.itemUseNums.TryGetValue(itemIds[i], out var cur);
                                    HollywoodAttributeHandleView.itemUseNums[itemIds[i]] = cur + nums[i];
                                }
                            }
                            TipsUtility.WarningTips(respons.Msg);
                        }
                    });
            }
        }



        public void OnPreButton_Click()
        {
            NetHollywoodExpUp();
            // The index is the hero's position in the unlocked list; for a locked hero it is the
            // position of the nearest unlocked hero before it.
            int index = HollywoodRootView.Instance.GetHeroIDIndex(_heroModel.Id);

            // An unlocked hero's predecessor is one place back, while a locked hero's index
            // already points at the unlocked hero before it. With all heroes [10, 11, 12] and 11
            // locked, hero 11 has index 0, so this moves to 10.
            if (_heroModel.UnlockStatus == HeroUnlockStatus.Unlocked)//当前是解锁状态
            {
                UpdateView(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(HollywoodRootView.Instance._allOwnShowHeroIds[index - 1]));
            }
            else//当前是未解锁状态
            {
                UpdateView(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(HollywoodRootView.Instance._allOwnShowHeroIds[index]));
            }
        }

        public void OnNextButton_Click()
        {
            NetHollywoodExpUp();
            int index = HollywoodRootView.Instance.GetHeroIDIndex(_heroModel.Id);
            // index + 1 is the next unlocked hero in both cases; from locked 11 in [10, 11, 12],
            // index 0 leads to 12.
            UpdateView(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(HollywoodRootView.Instance._allOwnShowHeroIds[index + 1]));
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitView(HeroModel heroModel, UnityAction closeAction)
        {
            _closeAction = closeAction;

            UpdateView(heroModel);
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        public void UpdateView(HeroModel heroModel)
        {
            _heroModel = heroModel;
            // The feature icon path is the feature folder plus the template's Feature value.
            _featureIcon.sprite = Resources.Load<Sprite>(Const.CharacterFeatureSprite + _heroModel.HeroTemplate.Feature);
            //基础界面更新
            _HandleView.gameObject.SetActive(true);
            // Rebuilds the experience panel for the new hero, and the attribute panel stays hidden
            // until asked for again.
            _HandleView.InitView(this, heroModel);

            _AddInfoView.gameObject.SetActive(false);
            BtClose.interactable = true;

            //如果未解锁界面ui变灰
            if (_heroModel.UnlockStatus != HeroUnlockStatus.Unlocked)
            {
                // Locked heroes can be browsed but not upgraded: one-key use is disabled here, and
                // the potion slots refuse uses for them.
                _featureIcon.gameObject.SetChildUIToGrayColor();
                _oneKeyUseBtn.gameObject.SetChildUIToGrayColor();
                _oneKeyUseBtn.interactable = false;
            }
            else
            {
                _featureIcon.gameObject.SetChildUIToNormalColor();
                _oneKeyUseBtn.gameObject.SetChildUIToNormalColor();
                _oneKeyUseBtn.interactable = true;
            }


            _nameText.text = _heroModel.HeroTemplate.Name;
            int index = HollywoodRootView.Instance.GetHeroIDIndex(_heroModel.Id);

            // Next is shown only when a later unlocked hero exists, that is, for an index from 0
            // to count - 2.
            _nextButton.gameObject.SetActive(index >= 0 && index < HollywoodRootView.Instance._allOwnShowHeroIds.Count - 1);


            // A locked hero at index 0 still has unlocked hero 0 before it, but an unlocked hero
            // at index 0 is first and has none. A locked hero before every unlocked one gets -1
            // and no button.
            if (_heroModel.UnlockStatus != HeroUnlockStatus.Unlocked)//当前是未解锁状态
            {
                _preButton.gameObject.SetActive(index >= 0 && !(index > HollywoodRootView.Instance._allOwnShowHeroIds.Count - 1));
            }
            else
            {
                _preButton.gameObject.SetActive(index > 0 && !(index > HollywoodRootView.Instance._allOwnShowHeroIds.Count - 1));
            }
        }
    }
}
