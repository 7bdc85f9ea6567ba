/*
 * Fills one row of the unlock help window. It takes the row's title and description from
 * '|'-separated text constants by the row's index, then wires the row's go-to button. On click,
 * the button first closes the owning window. Then, depending on the index, it opens the daily task
 * view or switches the story view between normal and hard. The button's label, colour and
 * interactable state come from the matching unlock check. The window passes each row's array
 * position to InitItem, so that position decides both the text and the behaviour.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Item
{
    public class StoryMainUnlockHelpItemView : MonoBehaviour
    {
        private const char Separator = '|';

        #region Fields and Properties.

        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _describeText;
        [SerializeField]
        private Text _gotoText;
        [SerializeField]
        private Button _goToButton;

        private string[] _titleStrings;
        private string[] _describeStrings;
        private int _index;
        private StoryMainUnlockHelpWindow _helpWindow;

        #endregion

        #region Puclic methods.

        /// <summary>
        /// 由外部调用。传入数据，显示Item对应的Text。
        /// </summary>
        /// <param name="index">当前item的索引下标。</param>
        public void InitItem(int index, StoryMainUnlockHelpWindow helpWindow)
        {
            // The split arrays are built on the first call and reused afterwards. The index must
            // be below the segment count of both constants, or the lookups below throw.
            if (_titleStrings == null || _describeStrings == null)
            {
                SetConsts();
            }
            _index = index;
            _helpWindow = helpWindow;

            _titleText.text = _titleStrings[_index];
            _describeText.text = _describeStrings[_index];

            InitButtons();
        }
        
        #endregion

        #region Private methods.

        private void SetConsts()
        {
            _titleStrings = TxtConst.StoryMainUnlockItemTitleArray.Split(Separator);
            _describeStrings = TxtConst.StoryMainUnlockItemDescribeArray.Split(Separator);
        }

        private void InitButtons()
        {
            // Clearing first keeps listeners from piling up when the window reopens and InitItem
            // runs again. CloseWindow is added before the index-specific listener, so it runs
            // first on click.
            _goToButton.onClick.RemoveAllListeners();
            _goToButton.onClick.AddListener(_helpWindow.CloseWindow);

            switch (_index)
            {
                case 0:
                    InitDailyMission();
                    break;
                case 1:
                    InitNormalStory();
                    break;
                case 2:
                    InitHardStory();
                    break;
                // An index past 2 gets only the close listener, and the label keeps whatever state
                // it had before.
                default:
                    Debug.LogError("Item index not support yet!");
                    break;
            }
        }

        /// <summary>
        /// 第一个Item，初始化跳转到每日任务的按钮。
        /// </summary>
        private void InitDailyMission()
        {
            _goToButton.onClick.AddListener(() => Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Task));
            // The button is enabled for any unlock status other than Locked.
            bool enable = !(UnlockManager.Instance.GetUnlockStatus(NodeViewEnum.Task) == UnlockStatus.Locked);
            SetButtonDisplay(enable);
        }

        /// <summary>
        /// 第二个Item，初始化跳转到普通关卡的按钮。
        /// </summary>
        private void InitNormalStory()
        {
            // The switch listener is added only while the normal list is hidden; if normal already
            // shows, the button just closes the window.
            if (!StoryMainView.IsNormalShow)
            {
                _goToButton.onClick.AddListener(() => StoryMainView.Instance.SetShowState(true));
            }
            SetButtonDisplay(true);
        }

        /// <summary>
        /// 第三个Item，初始化跳转到困难关卡的按钮。
        /// </summary>
        private void InitHardStory()
        {
            // Mirrors the normal case: the view switches to hard only if normal is showing.
            // Enabling depends on the hard-story unlock, not on the switch.
            if (StoryMainView.IsNormalShow)
            {
                _goToButton.onClick.AddListener(() => StoryMainView.Instance.SetShowState(false));
            }

            string lockString;
            bool enable = UnlockManager.Instance.IsUnlock(UnlockFuntionType.HardStoryButton, out lockString);
            SetButtonDisplay(enable);
        }

        /// <summary>
        /// 改变按钮上字体的颜色。
        /// </summary>
        /// <param name="enable"></param>
        private void SetButtonDisplay(bool enable)
        {
            // When enabled, the button shows the go-to label in yellow and accepts clicks.
            // Otherwise it shows the lock label in red and is not interactable.
            _gotoText.text = enable ? TxtConst.StoryMainUnlockItemGoTo : TxtConst.TechLockLevelshowLebel;
            _gotoText.color = enable ? Color.yellow : Color.red;
            _goToButton.interactable = enable;
        }
        #endregion
    }
}
