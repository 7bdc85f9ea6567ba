/*
 * Drives one row of the task list: the row pulls its task from DailyTaskView's static lists by
 * index and fills in the title, rewards, progress and the get and goto buttons.
 * DailyTaskView.currentShowType picks both the look and the data type of the row. When it is 0 the
 * row holds a DailyTaskData, and for any other value it holds a StoryTaskData. Init is the entry
 * point, and every helper reads _data, so Init must set _data first. A successful claim opens the
 * reward window and calls DailyTaskView.Instance.UpdateView. That refills the cells and runs Init
 * again on each visible row.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class DailyTaskItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _getButtonText;
        [SerializeField]
        private Text _progressText;
        [SerializeField]
        private Text _expText;
        [SerializeField]
        private Button _getButton;

        [SerializeField]
        private Button _goToButton;
        [SerializeField]
        private Sprite _dailyBgSprite;
        [SerializeField]
        private Sprite _zhuxianBgSprite;
        [SerializeField]
        private Sprite _dailyIconSprite;
        [SerializeField]
        private Sprite _zhuxianIconSprite;
        [SerializeField]
        private Image _pointImage;

        [SerializeField]
        private Image _bgImage;
        [SerializeField]
        private Image _IconImage;

        public GameObject meiriExpObj;
        /// <summary>
        /// 左边的奖励icon
        /// </summary>
        public ItemIcon rewardIconLeft;
        /// <summary>
        /// 右边的奖励的icon
        /// </summary>
        public ItemIcon rewardIconRight;
        /// <summary>
        /// 左边奖励的数量
        /// </summary>
        public Text rewardItemIconNum1T;
        /// <summary>
        /// 右边奖励物品的数量
        /// </summary>
        public Text rewardItemIconNum2T;

        private int _type;
        private int _id;
        private BaseActivityData _data;
        /// <summary>
        /// Captured only the first time SetButtonState runs, from the label the prefab starts with.
        /// A reused cell that once showed the claimed label can then get its original label back.
        /// </summary>
        private string _defaultGetButtonText;

        /// <summary>
        /// When currentShowType is 0 it uses the daily sprites; any other value gives the zhuxian
        /// sprites.
        /// </summary>
        private void ChangeShoeStyle()
        {
            _bgImage.sprite = DailyTaskView.currentShowType != 0 ? _zhuxianBgSprite : _dailyBgSprite;
            _IconImage.sprite = DailyTaskView.currentShowType != 0 ? _zhuxianIconSprite : _dailyIconSprite;
        }
        /// <summary>
        /// Rebinds this cell to row idx and renames its GameObject to match; for example, idx 3
        /// gives "Item_3".
        /// </summary>
        private void ScrollCellIndex(int idx)
        {
            var itemName = string.Format("Item_{0}", idx);
            Init(idx);
            gameObject.name = itemName;
        }

        /// <summary>
        /// If idx is past the end of the list, GetItemDataByIndex logs an error and returns null,
        /// and reading _data.Id then throws a NullReferenceException.
        /// </summary>
        public void Init(int idx)
        {
            _data = DailyTaskView.GetItemDataByIndex(idx) as BaseActivityData;
            _id = _data.Id;
            
            _titleText.text = GetTitleText();

            SetButtonState();
            ChangeShoeStyle();
            ShowRewardIcon();
        }

        /// <summary>
        /// The cast follows currentShowType, so _data must be the matching type; a mismatch makes
        /// the as-cast yield null, and reading Template then throws.
        /// </summary>
        private string GetTitleText()
        {
            return DailyTaskView.currentShowType != 0 ? (_data as StoryTaskData).Template.Text : (_data as DailyTaskData).Template.Text;
        }
        /// <summary>
        /// An empty or null result hides the goto button in SetButtonState.
        /// </summary>
        private string GetGotoText()
        {
            return DailyTaskView.currentShowType != 0 ? (_data as StoryTaskData).Template.Goto : (_data as DailyTaskData).Template.Goto;
        }
        /// <summary>
        /// In daily mode the left icon is hidden, the exp block shows RewardExp, and the right icon
        /// is gold with RewardGold. In story mode the first two template rewards fill the left and
        /// right slots, so Rewards needs at least two entries.
        /// </summary>
        private void ShowRewardIcon()
        {
            if (DailyTaskView.currentShowType == 0)
            {
                DailyTaskData d = _data as DailyTaskData;
                rewardIconLeft.gameObject.SetActive(false);
                meiriExpObj.SetActive(true);
                _expText.text = d.RewardExp.ToString();
                rewardIconRight.Init(Px.Item.ItemModel.CreateItemModel(ItemType.Gold, 0, 0),false);
                rewardItemIconNum2T.text = d.RewardGold.ToString();
            }
            else
            {
                StoryTaskData d = _data as StoryTaskData;
                meiriExpObj.SetActive(false);
                rewardIconLeft.gameObject.SetActive(true);
                rewardIconLeft.Init(d.Template.Rewards[0],false);
                rewardItemIconNum1T.text = d.Template.Rewards[0].Amount.ToString();
                rewardIconRight.Init(d.Template.Rewards[1],false);
                rewardItemIconNum2T.text = d.Template.Rewards[1].Amount.ToString();
            }
        }

        /// <summary>
        /// The get button shows only for GetAble or Gotten. The goto button shows only while the
        /// task is UnableGet and has goto text. A Gotten task gets the claimed label, a disabled
        /// button and hidden progress.
        /// </summary>
        private void SetButtonState()
        {
            if (_defaultGetButtonText == null)
            {
                _defaultGetButtonText = _getButtonText.text;
            }
            _getButton.gameObject.SetActive(_data.GetStatus == GetStatus.GetAble || _data.GetStatus == GetStatus.Gotten);
            if (_goToButton != null)
            {
                if (!GetGotoText().IsNullOrEmpty())
                {
                    // Listeners are removed before they are added, so rebinding a reused cell
                    // never stacks several click handlers.
                    _goToButton.onClick.RemoveAllListeners();
                    _goToButton.onClick.AddListener(OnGotoClick);
                    _goToButton.gameObject.SetActive(_data.GetStatus == GetStatus.UnableGet);
                }
                else
                {
                    _goToButton.gameObject.SetActive(false);
                }                
            }
            if (_getButton.gameObject.activeSelf)
            {

                if (_data.GetStatus == GetStatus.Gotten)
                {
                    _getButtonText.text = TxtConst.DailyTaskGetButtonState;
                    _getButton.interactable = false;
                    _progressText.gameObject.SetActive(false);
                }
                else
                {
                    _getButtonText.text = _defaultGetButtonText;
                    _getButton.interactable = true;
                    // Clearing the old handler here matters because OnGetBtClick reads _data,
                    // which always holds the row this cell currently shows.
                    _getButton.onClick.RemoveAllListeners();
                    _getButton.onClick.AddListener(OnGetBtClick);
                }
            }
            // When NeedProgress is 0 or less, the progress text stays hidden. Otherwise it shows
            // unless the task is Gotten, where it keeps the hidden state set above. The text is
            // updated anyway; for example, Progress 3 with NeedProgress 5 gives "3/5".
            if (_data.NeedProgress <= 0)
            {
                _progressText.gameObject.SetActive(false);
            }
            else if (_data.GetStatus != GetStatus.Gotten)
            {
                _progressText.gameObject.SetActive(true);
            }

            _progressText.text = _data.Progress + "/" + _data.NeedProgress;
            if (_pointImage != null)
            {
                _pointImage.gameObject.SetActive(_data.RedDot);
            }

        }
        /// <summary>
        /// Opens the view named by the template's Goto text through GeneralView.
        /// </summary>
        private void OnGotoClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            Singleton<GeneralView>.Instance.OpenNodeView(GetGotoText());
        }

        /// <summary>
        /// A daily claim is keyed by _data.Id and answered by OnGetAward. A story claim is keyed by
        /// Template.Type and answered by the lambda below, which also receives the reward item
        /// list.
        /// </summary>
        private void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (DailyTaskView.currentShowType == 0)
            {
                SingletonBase<DailyTaskModel>.Instance.DailyTaskGet(_data.Id, OnGetAward);
            }
            else
            {
                StoryTaskData sBaseData = (_data as StoryTaskData);
                SingletonBase<StotyTaskModel>.Instance.StoryTaskGet(sBaseData.Template.Type, (ResponseInfo ResponseInfo, List<ItemModel> rewards) =>
                {
                    if (ResponseInfo.IsSuccess)
                    {
                        GeneralView.OpenRewardWindow(TxtConst.ActivityGetRewardWindowTitle,rewards.ToArray(),OnAwardWindowClose);
                        // Refilling the whole list rebinds this cell, so it picks up the new
                        // status.
                        DailyTaskView.Instance.UpdateView();
                    }
                    else
                    {
                        TipsUtility.WarningTips(ResponseInfo.Msg);
                    }
                });

            }
        }

        /// <summary>
        /// On success, the gold and the level increment are wrapped into PlayerGoldExpGrowthData
        /// for the reward window. On failure, the server message is shown as a warning.
        /// </summary>
        private void OnGetAward(bool isSuccess, int gold, ExpLevelIncrement expLevelIncrement,string msg)
        {
            if (isSuccess)
            {
                GeneralView.OpenRewardWindow(TxtConst.ActivityGetRewardWindowTitle, new PlayerGoldExpGrowthData(gold, expLevelIncrement), OnAwardWindowClose);
                DailyTaskView.Instance.UpdateView();
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
        }

        private void OnAwardWindowClose()
        {
            
        }
    }
}
