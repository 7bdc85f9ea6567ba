/*
 * Shows a growth gift activity with one purchase entry, its reward icons and a background picture.
 * Init reads the type's first tag 0 activity from ActivityModel, fills the reward slots, loads the
 * picture from the template's Img and sets up the buy button. A successful buy opens a reward
 * window, refreshes red dots and runs Init again so the view reflects the new status.
 * RefreshDataByTypeId only stores the type id; the view is rebuilt on the next Init.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

using DalneLio.Px.Item;
using DalneLio.Px.Net;
using Object = UnityEngine.Object;


namespace DalneLio.Px
{
    /// <summary>
    /// 成长礼包活动界面
    /// </summary>
    public class GrowGiftActivityView : BaseActivityView
    {
        private int _type = 12;

        /// <summary>
        /// 购买按钮
        /// </summary>
        [SerializeField]
        private Button _buttonBuy;

        /// <summary>
        /// 购买按钮文字
        /// </summary>
        [SerializeField]
        private Text _buttonBuyText;

        /// <summary>
        /// 奖励物品父节点
        /// </summary>
        [SerializeField]
        private GameObject[] _rewardsRoot;

        /// <summary>
        /// 奖励物品预设
        /// </summary>
        [SerializeField]
        private GameObject _rewardItemPrefab;

        /// <summary>
        /// 背景图
        /// </summary>
        [SerializeField]
        private Image _image;

        private ActivityData _activityData;

        private int _id = 0;

        /// <summary>
        /// 活动初始化
        /// </summary>
        /// <param name="typeId"></param>
        public void Init(int typeId)
        {
            _type = typeId;
            GetActivityDataNow(); // 活动数据初始化

            InitRewards(_activityData.Template.Reward);

            StartCoroutine(NetHttpUtil.GetLocalTexture(_activityData.Template.Img, OnPicLoadSuccess));
            SetBuyBtState();
        }

        private void GetActivityDataNow()
        {
            _activityData = SingletonBase<ActivityModel>.Instance.GetFirstActivityDataInType(_type, 0);
            // A Gotten entry gets a non-interactable button with the claimed label.
            if (_activityData.GetStatus == GetStatus.Gotten)
            {
                _buttonBuy.interactable = false;
                _buttonBuyText.text = TxtConst.ActivityGetButtonState1;
            }
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // Each load replaces the sprite, so the picture from the latest Init is shown.
            _image.sprite = Sprite.Create((Texture2D) texture,
                new Rect(0f, 0f, texture.width, texture.height), new Vector2(0f, 0f));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        private void OnDestroy()
        {
            if (_image.sprite != null)
            {
                Destroy(_image.sprite.texture);
            }
        }

        private void InitRewards(List<ItemModel> rewardData)
        {
            // Slot i shows reward i, replacing the first child left from an earlier Init; slots
            // beyond the reward count are hidden. With 5 slots and 3 rewards, slots 0 to 2 get
            // icons and slots 3 and 4 are deactivated.
            for (var i = 0; i < _rewardsRoot.Length; i++)
            {
                if (i <= rewardData.Count - 1)
                {
                    if (_rewardsRoot[i].transform.childCount != 0)
                    {
                        Destroy(_rewardsRoot[i].transform.GetChild(0).gameObject);
                    }
                    var item = Utils.AddChild(_rewardsRoot[i], _rewardItemPrefab).GetComponent<RewardIcon>();
                    item.Init(new RewardPreviewData(rewardData[i]), true);
                    // Places the icon at its anchor point inside the slot.
                    item.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,0f);
                }
                else
                {
                    _rewardsRoot[i].SetActive(false);
                }
            }
        }

        #region 购买相关
        /// <summary>
        /// 初始化按钮状态
        /// </summary>
        private void SetBuyBtState()
        {
            _buttonBuy.onClick.AddListener(OnBtBuy);
            // The button is visible only while the entry is GetAble.
            _buttonBuy.gameObject.SetActive(_activityData.GetStatus == GetStatus.GetAble);
        }

        /// <summary>
        /// 点击购买按钮回调
        /// </summary>
        private void OnBtBuy()
        {
            // The buy request uses the entry's type and id; OnGetAward receives the result.
            SingletonBase<ActivityModel>.Instance.ActivityBuy(_activityData.Type, _activityData.Id, OnGetAward);
        }

        /// <summary>
        /// 购买成功获取奖励
        /// </summary>
        /// <param name="rewards">Reward items.</param>
        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            // Needs the success flag and a non-null list; otherwise only the failure tip shows.
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                GameObject go = GeneralView.OpenRewardWindow(TxtConst.ActivityGetRewardWindowTitle, rewards.ToArray(), OnAwardWindowClose).gameObject;
                OnGetReward();
            }
            else
            {
                TipsUtility.WarningTips(TxtConst.ActivityBuyFaildTip);
            }
        }

        private void OnAwardWindowClose()
        {
        }
        #endregion
        private void OnGetReward()
        {
            ActivityView.Instance.RefreshDots();
            // Re-reads the activity data, rewards, picture and button state for the same type.
            Init(_type);
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            _type = typeId;
        }
    }
}
