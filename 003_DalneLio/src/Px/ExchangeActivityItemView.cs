/*
 * Shows one entry of an exchange activity: the cost item, the reward icons, the used/max exchange
 * count and a claim button whose look follows the entry's GetStatus. The owning list calls Init
 * with the shared exchange model, the entry and a refresh callback. A click sends the exchange
 * through the model. The reply either opens a reward window or shows a warning, and closing that
 * window runs the callback.
 */
namespace DalneLio.Px
{
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections;
    using DalneLio.Px.Item;
    using System;
    using System.Collections.Generic;
    using JsonFx.Json;
    using UnityEngine.Events;
    using System.Linq;

    /// <summary>
    /// 兑换活动单项视图
    /// </summary>
    public class ExchangeActivityItemView : MonoBehaviour
    {
        [SerializeField]
        Text _getButtonText;

        [SerializeField]
        Text _timesText;

        [SerializeField]
        ItemIcon leftItemIcon;

        [SerializeField]
        ItemIcon[] rightItemIcons;

        [SerializeField]
        Button _getButton;

        [SerializeField]
        GameObject _redPointObj;

        private GameObject _awardWindow;

        /// <summary>
        /// Supplied by the owning list and invoked without a null check when the reward window
        /// closes, so Init needs a non-null action.
        /// </summary>
        private Action _onGetReward;

        private ActivityExchangeData _data;
        private ActivityExchangeModel _model;

        void Start()
        {
            // Registered here rather than in Init, so calling Init again on the same item does not
            // add another click handler.
            this._getButton.onClick.AddListener(OnGetBtClick);
        }

        /// <summary>
        /// 初始化兑换视图
        /// </summary>
        /// <param name="model">兑换活动信息</param>
        /// <param name="data">兑换项信息</param>
        /// <param name="onGetReward">领取后回调</param>
        public void Init(ActivityExchangeModel model, ActivityExchangeData data, Action onGetReward)
        {
            _model = model;
            _data = data;
            _onGetReward = onGetReward;

            SetButtonState();

            leftItemIcon.Init(data.Cost, true);

            // Rewards fill the icon slots in order and surplus slots are hidden. For example,
            // three slots and two rewards show slots 0 and 1 and hide slot 2. Rewards beyond the
            // slot count are not shown.
            for (var i = 0; i < rightItemIcons.Length; i++)
            {
                if (i < data.Rewards.Count)
                {
                    rightItemIcons[i].Init(data.Rewards[i], true);
                }
                else
                {
                    rightItemIcons[i].gameObject.SetActive(false);
                }
            }

            // Appends used/max to the label, e.g. ExchangeTimes 2 and MaxExchangeTimes 5 give
            // "2/5" after it.
            _timesText.text = string.Format("{0}{1}/{2}", TxtConst.ActivityChangeTimesL, data.ExchangeTimes, data.MaxExchangeTimes);
        }

        /// <summary>
        /// 设置按钮状态
        /// </summary>
        void SetButtonState()
        {
            // Starts from the disabled, grayed state, so every status except GetAble ends up
            // non-clickable. Disabling the Button component stops it handling clicks. A status not
            // listed in the switch keeps this state and the previous button text.
            _redPointObj.SetActive(false);
            _getButton.enabled = false;
            _getButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();

            switch (_data.GetStatus)
            {
                case GetStatus.Gotten:
                    this._getButtonText.text = TxtConst.ActivityChangeButtonGetedAble;
                    break;

                case GetStatus.UnableGet:
                    this._getButtonText.text = TxtConst.ActivityChangeButtonGetAble;
                    break;

                // Only a claimable entry gets the red dot, loses the gray material and has its
                // button enabled again.
                case GetStatus.GetAble:
                    _redPointObj.SetActive(true);
                    this._getButtonText.text = TxtConst.ActivityChangeButtonGetAble;
                    _getButton.GetComponent<Image>().material = null;
                    _getButton.enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 点击领取
        /// </summary>
        void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);

            // This adapter passes only the success flag, the reward list and the message from the
            // ResponseInfo on to OnGetAward.
            _model.ActivityExchange(_data.Id, delegate (ResponseInfo resinfo, List<ItemModel> RewardItemList)
            {
                OnGetAward(resinfo.IsSuccess, RewardItemList, resinfo.Msg);
            });
        }

        void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess && null != rewards && rewards.Count >= 0)
            {
                _awardWindow = GeneralView.OpenRewardWindow(TxtConst.ActivityChangeSuccess, rewards.ToArray(), OnAwardWindowClose).gameObject;
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
            // Runs on both success and failure and re-reads _data, so the button and count show
            // whatever state the entry now holds.
            SetButtonState();
            _timesText.text = string.Format("{0}{1}/{2}", TxtConst.ActivityChangeTimesL, _data.ExchangeTimes, _data.MaxExchangeTimes);
        }

        void OnAwardWindowClose()
        {
            // The owner's callback runs first. In ExchangeActivityView it rebuilds the whole list;
            // the button state of this item is then set again.
            _onGetReward.Invoke();

            SetButtonState();
        }
    }
}
