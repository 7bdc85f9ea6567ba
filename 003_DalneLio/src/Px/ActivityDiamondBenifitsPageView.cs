/*
 * Shows one level tier of a level-gift activity, either the current tier or the next one. Each
 * page shows the required level, the reward amount, a diamond icon, and either a claim button or a
 * tip. Its state comes from the ActivityLevelGiftModel that ActivityModel holds for the type. A
 * claim calls LevelGift and redraws the page when the reply arrives.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 充钻页面
    /// </summary>
    public class ActivityDiamondBenifitsPageView : MonoBehaviour
    {
        [SerializeField]
        private Text requireLevelText;
        [SerializeField]
        private Text numText;
        [SerializeField]
        private Text tipsText;
        [SerializeField]
        private ItemIcon rewardIcon;
        [SerializeField]
        private Button _getButton;
        private bool _isCurrentLevel;
        private int _level;
        private int _rewardNum;
        private ActivityLevelGiftModel _model;
        public int _type;
        // Use this for initialization
        void Start()
        {
            // The listener is added once in Start, so InitView can be called again without adding
            // another.
            _getButton.onClick.AddListener(GetButton_Click);
        }

        public void InitView(bool isCurrentLevel, int level, int rewardNum, int type)
        {
            _type = type;
            _isCurrentLevel = isCurrentLevel;
            _level = level;
            _rewardNum = rewardNum;
            _model = SingletonBase<ActivityModel>.Instance.LevelGiftModelDic[_type];
            UpdateView();
        }

        private void UpdateView()
        {
            requireLevelText.text = string.Format(TxtConst.DiamondBenifitRequireLevel, _level);
            numText.text = string.Format(TxtConst.DiamondBenifitNum, _rewardNum);
            // Only the current tier can show the claim button, and only while the model reports
            // GetAble; otherwise the first tip shows. A tier that is not current always shows the
            // second tip.
            if (_isCurrentLevel)
            {
                if (_model.GetAbleStatus == GetStatus.GetAble)
                {
                    _getButton.gameObject.SetActive(true);
                    tipsText.gameObject.SetActive(false);
                }
                else
                {
                    _getButton.gameObject.SetActive(false);
                    tipsText.gameObject.SetActive(true);
                    tipsText.text = TxtConst.DiamondBenifitTips1;
                }
            }
            else
            {
                _getButton.gameObject.SetActive(false);
                tipsText.gameObject.SetActive(true);
                tipsText.text = TxtConst.DiamondBenifitTips2;
            }
            // The icon is always a diamond model created with 1, whatever _rewardNum is.
            rewardIcon.Init(DiamondItemModel.Create(1), false);
        }

        private void GetButton_Click()
        {
            _model.LevelGift(delegate (ResponseInfo info,int num)
            {
                if (info.Status == RequestStatus.SUCCESS)
                {
                    // The window shows the amount num returned in the reply. Closing it refreshes
                    // the activity red dots and redraws this page.
                    GeneralView.OpenRewardWindow(TxtConst.ActivityGetRewardWindowTitle, new Item.ItemModel[] { Item.ItemModel.CreateItemModel(ItemType.Diamond, 0, num) },
                        delegate ()
                        {
                            ActivityView.Instance.RefreshDots();
                            UpdateView();
                        });
                }
                else
                {
                    TipsUtility.WarningTips(info.Msg);
                }
                // Redraws after every reply, success or failure, before the reward window is
                // closed.
                UpdateView();
            });
        }
    }
}
