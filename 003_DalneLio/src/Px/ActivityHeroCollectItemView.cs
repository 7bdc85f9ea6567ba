/*
 * Shows one hero-collection reward row: a hero icon on the left, reward icons on the right, and a
 * claim button. The hero id is read from the template's Text. A claim goes through
 * ActivityModel.ActivityGet, and OnGetAward opens the reward window. The owner's callback runs
 * only when that window closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;


namespace DalneLio.Px
{
    public class ActivityHeroCollectItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _getButtonText;
        [SerializeField]
        private ItemIcon leftItemIcon;
        [SerializeField]
        private ItemIcon[] rightItemIcons;
        [SerializeField]
        private Button _getButton;
        [SerializeField]
        private GameObject _redPointObj;
      
        /// <summary>
        /// 领取后的奖励对话框
        /// </summary>
        private GameObject _awardWindow;
        /// <summary>
        /// 领取奖励成功后的回调
        /// </summary>
        private System.Action _onGetReward;

        /// <summary>
        /// 活动数据
        /// </summary>
        private ActivityData _data;

        void Start()
        {
            // Wired once here, so Init can run again without adding a second listener.
            _getButton.onClick.AddListener(OnGetBtClick);
        }

        public void Init(ActivityData data, System.Action onGetReward)
        {
            _data = data;
            _onGetReward = onGetReward;
            SetButtonState();
            // int.Parse throws if Text is not a whole number. Clicking the hero icon opens the
            // character details for the same id.
            leftItemIcon.Init(ItemModel.CreateItemModel(ItemType.Hero, int.Parse(data.Template.Text),1), false,HeroItemIcon_Click);
            for (int i = 0; i < rightItemIcons.Length; i++)
            {
                // Icons past the number of template rewards are hidden; for example, four icons
                // and two rewards hide the last two.
                if (i < data.Template.Reward.Count)
                {
                    rightItemIcons[i].Init(data.Template.Reward[i], true);
                }
                else
                {
                    rightItemIcons[i].gameObject.SetActive(false);
                }
            }
        }

        private void HeroItemIcon_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails, new CharacterDetailsWindowOpenParam(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(int.Parse(_data.Template.Text)),false));
        }

        private void SetButtonState()
        {
            // The button starts disabled and grey. Only the GetAble case enables it and removes
            // the grey material, so any other status leaves it off. The component itself is
            // disabled rather than made non-interactable.
            _getButton.enabled = false;
            _getButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            switch (_data.GetStatus)
            {
                case GetStatus.Gotten:
                    _getButtonText.text = TxtConst.ActivityGetButtonGotten;
                    break;
                case GetStatus.UnableGet:
                    _getButtonText.text = TxtConst.HeroCollectGetButtonUnableGet;
                    break;
                case GetStatus.GetAble:
                    _getButtonText.text = TxtConst.ActivityGetButtonGetAble;
                    _getButton.GetComponent<Image>().material = null;
                    _getButton.enabled = true;
                    break;
            }
        }


        private void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            
          
            SingletonBase<ActivityModel>.Instance.ActivityGet(_data.Type, _data.Id, OnGetAward);
        }

        /// <summary>
        /// 领奖回调
        /// </summary>
        /// <param name="isSuccess"></param>
        /// <param name="rewards"></param>
        /// <param name="msg"></param>
        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            // On failure, or when the list is null, the message from the reply is shown as a
            // warning.
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                _awardWindow = GeneralView.OpenRewardWindow(TxtConst.ActivityGetRewardWindowTitle, rewards.ToArray(), OnAwardWindowClose).gameObject;
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
            // The button is redrawn from _data after either outcome.
            SetButtonState();
        }

        private void OnAwardWindowClose()
        {
            // The owner is notified only after the reward window closes, and the button is then
            // redrawn again.
            _onGetReward();
            SetButtonState();
        }
    }

}
