/*
 * Opens a help window for a locked story. It shows the required level, the player's level coloured
 * by whether it is reached, and an experience hint. It then initialises each help row with its
 * array index. Each row's go-to button calls CloseWindow, as does the close button wired in Start.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px {
    [AddComponentMenu("DalneLio/Px/ StoryMainUnlockHelpWindow ")]
    public class StoryMainUnlockHelpWindow : MonoBehaviour
    {
        #region Fields and Properties.

        [SerializeField]
        private Button _closeButton;
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _progressText;
        [SerializeField]
        private Text _expGetText;

        [SerializeField]
        private StoryMainUnlockHelpItemView[] _items;

        private StoryTemplate _story;

        #endregion

        #region Unity Messages.

        private void Start()
        {
            _closeButton.onClick.AddListener(CloseWindow);
        }

        private void OnDestroy()
        {
            // Removes the listener added in Start.
            _closeButton.onClick.RemoveListener(CloseWindow);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// 由外部调用，打开窗口并传入相应的关卡id等数据。
        /// </summary>
        /// <param name="story"></param>
        public void OpenWindow(StoryTemplate story)
        {
            // The data is filled before activation, so the window already shows the new story's
            // text when it appears.
            _story = story;
            InitView();
            InitItems();
            gameObject.SetActive(true);
        }
        #endregion

        #region Event handle.

        public void CloseWindow()
        {
            gameObject.SetActive(false);
        }

        #endregion

        #region Private methods.

        /// <summary>
        /// 初始化开启条件及经验获取方式的面板。
        /// </summary>
        private void InitView()
        {
            _titleText.text = string.Format(TxtConst.StoryMainUnlockTitleFormat, _story.ReqLevel);
            //当前等级低于关卡开启等级，当前等级显示为红色，否则为绿色。
            if (SingletonBase<PlayerModel>.Instance.Level < _story.ReqLevel)
            {
                // Example: level 5 against ReqLevel 10 gives a red "(5/10)"; a level of 10 or
                // higher gives green.
                string levelString = DataConvertUtility.SetRedColor(string.Format("({0}/{1})", SingletonBase<PlayerModel>.Instance.Level, _story.ReqLevel));
                _progressText.text = levelString;
            }
            else
            {
                string levelString = DataConvertUtility.SetGreenColor(string.Format("({0}/{1})", SingletonBase<PlayerModel>.Instance.Level, _story.ReqLevel));
                _progressText.text = levelString;
            }

            _expGetText.text = TxtConst.StoryMainTeamExpGetMethod;
        }

        private void InitItems()
        {
            for (int i = 0; i < _items.Length; i++)
            {
                // Row i receives index i, so the order of _items must match the text segments and
                // the 0 to 2 cases in the row view.
                _items[i].InitItem(i, this);
            }
        }
        #endregion
    }
}
