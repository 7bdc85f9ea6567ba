/*
 * Shows a crowdfunding fund activity: a buy button with its price, a scrolling list of reward
 * rows, and a strip of chest views with a progress mask. Init reads the activity's buy entry, row
 * data and crowdfunding model from ActivityModel by type id, starts the title picture load, and
 * then builds the rows and the button. RefreshDataByTypeId also calls Init. A successful buy or
 * claim shows a tip, asks ActivityView to pull activities, refreshes red dots, and rebuilds the
 * rows and chests. ShowChest opens a reward window whose close button behaves according to the
 * chest's status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{
    public class FundNewActivityView : BaseActivityView
    {
        /// <summary>
        /// Default type id; Init replaces it with the id it is given.
        /// </summary>
        private int _type = 8; // 活动TypeId

        [SerializeField]
        private Button _buyButton;
        [SerializeField]
        private GridLayoutGroup _listRoot;
        public GameObject _costNode;
        [SerializeField]
        private GameObject _fundItemPrefab;
        [SerializeField]
        private Image _titleImage;
        /// <summary>
        /// Kept so that OnDestroy can destroy the loaded picture texture along with the view.
        /// </summary>
        private Texture _loadedTexture;
        public FundNewActivityChessItemView[] ChessItemViews;
        public Text CosText;
        private ActivityData _buyData;
        private List<ActivityData> _activityDatas;
        private ActivityCrowdfundingModel _crowdFundingModel;
        /// <summary>
        /// List root height recorded on the first rebuild; zero means it has not been recorded yet.
        /// </summary>
        private float _initScrollRectSizeY;
        private int _id = 0;
        public UnityEngine.UI.Image _chessMask;

        private RewardWindowView _rewardShowWindow;

        private void Awake()
        {
            // Stays hidden until OnPicLoadSuccess has a sprite to show.
            _titleImage.enabled = false;
        }

        //活动初始化
        public void Init(int typeId)
        {
            _type = typeId;
            // The buy entry is the first element of the tag 0 list, so that list needs at least
            // one entry; the rows are every entry of the tag 1 list.
            _buyData = SingletonBase <ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 0)[0];
            _activityDatas = SingletonBase <ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 1);

            var dataList = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type);
            // The first configured picture for the type loads in a coroutine, so the title appears
            // only when OnPicLoadSuccess runs, which may be after the rows are built.
            StartCoroutine(NetHttpUtil.GetLocalTexture(dataList[0], OnPicLoadSuccess));

            // Must be set before InitActivitys runs, because InitActivitys reads its Datas for the
            // chest views.
            _crowdFundingModel = SingletonBase<ActivityModel>.Instance.CrowdfundingModelDic[_type];
            InitActivitys();
            SetBuyBtState();
        }

        #region 购买相关
        /// <summary>
        /// 初始化按钮状态
        /// </summary>
        private void SetBuyBtState()
        {
            // The Tag test only decides whether the price text is written from Price[0]; the
            // SetActive calls after the listener setup set the final visibility from the purchase
            // status, hiding the button and cost once it is Gotten.
            _buyButton.gameObject.SetActive(_buyData.Template.Tag == 0); ;
            _costNode.SetActive(_buyData.Template.Tag == 0); ;
            if (_buyData.Template.Tag == 0)
            {
                CosText.text = _buyData.Template.Price[0].Amount.ToString();
            }
            // Init runs again on every refresh, so the earlier listener is removed before it is
            // added again.
            _buyButton.onClick.RemoveListener(OnBtBuy);
            _buyButton.onClick.AddListener(OnBtBuy);
            _buyButton.gameObject.SetActive(_buyData.GetStatus != GetStatus.Gotten);
            _costNode.SetActive(_buyData.GetStatus != GetStatus.Gotten);
        }

        /// <summary>
        /// 点击购买按钮回调
        /// </summary>
        private void OnBtBuy()
        {
            // Buying needs a month card; without one, a warning is shown and no request is sent.
            if (!SingletonBase<VipModel>.Instance.HaveMonthCard)
            {
                TipsUtility.WarningTips(TxtConst.NotHaveMonthCardTips);
                return;
            }
            SingletonBase<ActivityModel>.Instance.ActivityBuy(_buyData.Type, _buyData.Id, OnGetAward);
        }

        /// <summary>
        /// 购买成功获取奖励
        /// </summary>
        /// <param name="rewards">Reward items.</param>
        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            // Success needs the flag and a non-null reward list; on failure only a tip is shown
            // and the view is left as it was.
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                TipsUtility.WarningTips(TxtConst.ActivityBuySuccessTipTitle);
                ActivityView.Instance.PullActivitys();
                OnGetReward();
            }
            else
            {
                TipsUtility.WarningTips(TxtConst.ActivityBuyFaildTip);
            }
        }

        /// <summary>
        /// Result handler for chest claims made from ShowChest; same flow as OnGetAward but with
        /// the generic get-success tip.
        /// </summary>
        private void OnGetAward2(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                TipsUtility.WarningTips(TxtConst.GetSuccessStr);
                ActivityView.Instance.PullActivitys();
                OnGetReward();
            }
            else
            {
                TipsUtility.WarningTips(TxtConst.ActivityBuyFaildTip);
            }
        }
        #endregion

        private void OnPicLoadSuccess(Texture texture)
        {
            _loadedTexture = texture;
            // A sprite is made only when the image has none, so on refreshes the first title
            // sprite stays; the new texture is still stored for OnDestroy. The sprite pivot is
            // bottom-left.
            if (_titleImage.sprite == null)
            {
                _titleImage.sprite = Sprite.Create((Texture2D)texture,
                    new Rect(0f, 0f, texture.width, texture.height), new Vector2(0f, 0f));
            }
            else
            {
                Debug.Log("没有加载简体  图片");
            }
            _titleImage.enabled = true;
            _titleImage.SetNativeSize();
        }

        private void OnDestroy()
        {
            if (_loadedTexture != null)
            {
                Destroy(_loadedTexture);
            }
        }

        private void InitActivitys()
        {
            float maxHeight = 0;
            // Destroy takes effect at the end of the frame, so childCount stays fixed while this
            // loop walks the old rows.
            for (var i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            for (int i = 0; i < _activityDatas.Count; ++i)
            {
                var detailItem = Utils.AddChild(_listRoot.gameObject, _fundItemPrefab).GetComponent<ActivityDetailItemView>();
                detailItem.Init(_activityDatas[i], OnGetReward);
                // After n rows, maxHeight is cellSize.y * (n + 1), one cell more than the row
                // count: with 4 rows and a cell height of 100 it ends at 500. With no rows it
                // stays 0.
                maxHeight = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }
            var rectTransform = _listRoot.GetComponent<RectTransform>();
            // The first rebuild records the designed height; every rebuild then resets to it
            // before growing, so the list can shrink again when rows go away.
            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = rectTransform.sizeDelta.y;
            }
            rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x, _initScrollRectSizeY);
            // The list only grows past the designed height; the localPosition write then moves the
            // content to a fixed offset.
            if (maxHeight > rectTransform.sizeDelta.y)
            {
                rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x, maxHeight);
                rectTransform.localPosition = new Vector3(rectTransform.localPosition.x, -10000f);
            }
            var getedCount = 0;
            // Chest view i is paired with Datas[i], so Datas needs at least as many entries as
            // ChessItemViews. getedCount counts the entries whose status is UnableGet.
            for (int i = 0; i < ChessItemViews.Length; i++)
            {
                ChessItemViews[i].InitView(_crowdFundingModel.Datas[i]);
                if (_crowdFundingModel.Datas[i].GetStatus == GetStatus.UnableGet)
                    getedCount++;
            }
            // Mask width grows linearly with that count: 3 such entries give 160 * 3 - 45 = 435.
            _chessMask.rectTransform.sizeDelta = new Vector2(160 * getedCount - 45, _chessMask.rectTransform.sizeDelta.y);
        }

        /// <summary>
        /// Passed to each row as its callback and run after buy or claim results: refreshes red
        /// dots, then rebuilds rows and chests from the current model.
        /// </summary>
        private void OnGetReward()
        {
            ActivityView.Instance.RefreshDots();
            InitActivitys();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }

        /// <summary>
        /// 显示宝箱
        /// </summary>
        public void ShowChest(int i)
        {
            // i indexes _crowdFundingModel.Datas, in the same order as ChessItemViews. Each call
            // opens a new reward window and keeps only the latest one in _rewardShowWindow.
            var Status = _crowdFundingModel.Datas[i].GetStatus;
            switch (Status)
            {
                case GetStatus.GetAble:
                    {
                        _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.StoryShowChestWindowTitle, _crowdFundingModel.Datas[i].Rewards.ToArray()).GetComponent<RewardWindowView>();
                        // For a claimable chest, closing the window is what sends the claim. The
                        // lambdas capture i, and the response status becomes OnGetAward2's success
                        // flag.
                        _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                        {
                            _crowdFundingModel.CrowdFundingGet(_crowdFundingModel.Datas[i].Index, (ResponseInfo, rewardList) =>
                            {
                                OnGetAward2(ResponseInfo.Status == RequestStatus.SUCCESS, rewardList, ResponseInfo.Msg);
                            });
                        });
                        _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.StoryShowChestWindowButtonText;
                    }
                    break;
                // Already claimed: the button is grey, and pressing it only shows the repeat-claim
                // warning.
                case GetStatus.Gotten:
                    {
                        _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.StoryShowChestWindowTitle, _crowdFundingModel.Datas[i].Rewards.ToArray()).GetComponent<RewardWindowView>();
                        _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.ActivityGetButtonGotten;
                        _rewardShowWindow.CloseButton.image.color = Color.gray;
                        _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                        {
                            TipsUtility.WarningTips(TxtConst.StoryShowChestWindowGetRepeat);
                        });
                    }
                    break;
                // Any other status: the button is grey, and pressing it shows the entry's own Info
                // text.
                default:
                    {
                        _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.StoryShowChestWindowTitle, _crowdFundingModel.Datas[i].Rewards.ToArray()).GetComponent<RewardWindowView>();
                        _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.StoryShowChestWindowButtonText;
                        _rewardShowWindow.CloseButton.image.color = Color.gray;
                        _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                        {
                            TipsUtility.WarningTips(_crowdFundingModel.Datas[i].Info);
                        });
                    }
                    break;
            }
        }
    }
}
