/*
 * Shows one story act on a swipe panel: title, boss portrait, remaining attempts, combat rating,
 * popcorn cost, the three star conditions and their state, first-clear rewards, and sweep buttons.
 * Assigning ActId pulls the act's data from StoryMainView.ActDic and refreshes everything through
 * UpdateDisplay. StoryActDragView sets ListId and ActId as the panels rotate. Whether the act is
 * hard, read from StoryManagerModel, switches between the normal and hard layouts and re-wires the
 * sweep buttons. For a hard act with no attempts left but resets remaining, play and sweep clicks
 * open a reset window instead, and its callback redraws the panel.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px {
    [AddComponentMenu("DalneLio/Px/ StoryActRewardView ")]
    public class StoryActRewardView : MonoBehaviour
    {
        /// <summary>
        /// Position of ActId in StoryMainView.ActIds, maintained by StoryActDragView; it is not
        /// read in this class.
        /// </summary>
        public int ListId;

        #region Actid
        private int _actId;
        public int ActId
        {
            get
            {
                return _actId;
            }
            set
            {
                // Every assignment redraws the panel, even when the id is unchanged.
                _actId = value;
                UpdateDisplay(_actId);
            }
        }
        #endregion

        #region rectTransform
        private RectTransform _rectTransform;
        public RectTransform rectTransform
        {
            get
            {
                // Looked up on first access and cached.
                return _rectTransform ?? (_rectTransform = transform as RectTransform);
            }
        }
        #endregion

#pragma warning disable 0649

        #region 普通活动与困难
        public Sprite ExploreIcon;

        public GameObject NormalGameObject;
        public GameObject HardGameObject;
        public Text NormalActTitleText;
        public Text HardActTitleText;
        private Text _titleText;
        /// <summary>
        /// Writes to whichever title Text the IsNard setter last selected, so IsNard must be set
        /// first.
        /// </summary>
        private string ActTitle { set { _titleText.text = value; } }
        #endregion

        #region 活动可打次数
        public Text AllowCountText;
        private string AllowCount { set { AllowCountText.text = value; } }
        #endregion

        #region 战斗力处理
        public Text ActCombatRatingText;
        private int ActCombatRating { set { ActCombatRatingText.text = value.ToString(); } }
        #endregion

        #region 爆米花消耗
        public Text ActCostPopcornText;
        private int ActCostPopcorn { set { ActCostPopcornText.text = value.ToString(); } }
        #endregion

        #region 活动头像
        public Image ActHeroImage;
        private Sprite ActHeroIcon { set { ActHeroImage.sprite = value; } }

        #endregion

        #region 扫荡按钮
        public Button SweepButton;
        #endregion

        #region 活动奖励星星
        public Sprite ActGeryStarSprite;
        public Sprite ActColourStarSprite;
        public Image ActStar0Image;
        public Image ActStar1Image;
        public Image ActStar2Image;

        public Text ActStar0Text;
        public Text ActStar1Text;
        public Text ActStar2Text;
        #endregion

        #region 奖励星星完成情况
        /// <summary>
        /// 第1颗星完成情况
        /// </summary>
        private bool Star0Unlock { set { ActStar0Image.sprite = value ? ActColourStarSprite : ActGeryStarSprite; } }
        /// <summary>
        /// 第2颗星完成情况
        /// </summary>
        private bool Star1Unlock { set { ActStar1Image.sprite = value ? ActColourStarSprite : ActGeryStarSprite; } }
        /// <summary>
        /// 第3颗星完成情况
        /// </summary>
        private bool Star2Unlock { set { ActStar2Image.sprite = value ? ActColourStarSprite : ActGeryStarSprite; } }

        /// <summary>
        /// 第一颗星星条件
        /// </summary>
        private string ActStar0Title { set { ActStar0Text.text = value; } }
        /// <summary>
        /// 第二颗星星条件
        /// </summary>
        private string ActStar1Title { set { ActStar1Text.text = value; } }
        /// <summary>
        /// 第三颗星星奖励
        /// </summary>
        private string ActStar2Title { set { ActStar2Text.text = value;} }

        #endregion

        #region 通关奖励
        public ActItemList ActRewardItemListView;

        /// <summary>
        /// 通关奖励道具显示
        /// </summary>
        private List<Item.RewardPreviewData> ActRewardItemList { set { ActRewardItemListView.Init(value); } }
        #endregion

        #region HardAct    
        public Button AllowAdd;
        public GameObject Allow;
        public Button SweepButton_1;
        public Button SweepButton_2;
        public Text SweepButton_1_Num;
        public Text SweepButton_2_Num;
        public ResetAllowWindowView Window;
#pragma warning restore 0649
        #endregion
        #region 活动数据
        private StoryActData _actData;


        private bool _isHard;
        private bool IsNard
        {
            get
            {
                return _isHard;
            }
            set
            {
                _isHard = value;
                // Hard layout: the reset area is shown, one extra sweep button runs 3 times, and
                // the second extra button is hidden.
                if (value)
                {
                    NormalGameObject.SetActive(false);
                    HardGameObject.SetActive(true);
                    _titleText = HardActTitleText;

                    Allow.gameObject.SetActive(true);
                    SweepButton_1.gameObject.SetActive(true);
                    SweepButton_2.gameObject.SetActive(false);
                    SweepButton_1_Num.text = 3.ToString();

                    // Listeners are cleared before adding new ones, so repeated refreshes of a
                    // reused panel do not stack calls.
                    SweepButton.onClick.RemoveAllListeners();
                    SweepButton_1.onClick.RemoveAllListeners();
                    SweepButton.onClick.AddListener(() => { SweepAct(1); });
                    SweepButton_1.onClick.AddListener(() => { SweepAct(3); });
                }
                else
                {
                    NormalGameObject.SetActive(true);
                    HardGameObject.SetActive(false);
                    _titleText = NormalActTitleText;

                    Allow.gameObject.SetActive(false);
                    SweepButton_1.gameObject.SetActive(true);
                    // The 50-run button appears only when the sweep limit value is at least 50;
                    // the 10-run button is shown in every normal layout.
                    SweepButton_2.gameObject.SetActive(LimitManager.GetLimitValue(Limits.SWEEP_STORY_TIMES_LMT, 0) >= 50);
                    SweepButton_1_Num.text = 10.ToString();
                    SweepButton_2_Num.text = 50.ToString();

                    SweepButton.onClick.RemoveAllListeners();
                    SweepButton_1.onClick.RemoveAllListeners();
                    SweepButton_2.onClick.RemoveAllListeners();
                    SweepButton.onClick.AddListener(() => { SweepAct(1); });
                    SweepButton_1.onClick.AddListener(() => { SweepAct(10); });
                    SweepButton_2.onClick.AddListener(() => { SweepAct(50); });
                }
            }
        }
        #endregion
        #region 活动数据更新
        public void UpdateView()
        {
            UpdateDisplay(_actId);
        }
        private void UpdateDisplay(int id)
        {
            // id must be a key in ActDic; the act's template supplies the static values below.
            _actData = StoryMainView.ActDic[id];
            var template = _actData.Template;
            // Set before any text is written, because it chooses the title Text and the sweep
            // wiring.
            IsNard = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(id).IsHard;

            //通关显示
            if (!_actData.Passed || _actData.GetStarSum() < 3)
            {
                // Sweep buttons are tinted grey unless the act is passed with all three stars.
                // Only the colour changes; the click listeners stay as wired.
                SweepButton.image.color = Color.gray;
                SweepButton_1.image.color = Color.gray;
                SweepButton_2.image.color = Color.gray;
            }
            else
            {
                SweepButton.image.color = Color.white;
                SweepButton_1.image.color = Color.white;
                SweepButton_2.image.color = Color.white;
            }

            //活动标题
            ActTitle = template.Name;
            // The portrait path is the head-sprite prefix plus the first boss's portrait name, so
            // BossId needs at least one entry. Resources.Load returns null if no sprite exists at
            // that path.
            ActHeroIcon = Resources.Load<Sprite>(Const.CharacterHeadSprite + SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(_actData.Template.BossId[0]).Portrait);
            //活动可打次数
            AllowCount = _actData.Template.Times - _actData.Times + "/" + _actData.Template.Times;

            //战斗力需求
            ActCombatRating = template.CombatRating;

            //爆米花消耗
            ActCostPopcorn = template.CostPopcorn;

            //重置挑战次数
            CheckAllowBt();

            //三颗星星奖励（奖励，状态，条件）
            Star0Unlock = _actData.Star[0];
            // Star must hold at least three flags; each flag swaps its image between the coloured
            // and the grey sprite.
            Star1Unlock = _actData.Star[1];
            Star2Unlock = _actData.Star[2];
            // Each condition text is built from that star's id and value in the template.
            ActStar0Title = SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(template.StarId0, template.StarValue0);
            ActStar1Title = SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(template.StarId1, template.StarValue1);
            ActStar2Title = SingletonBase<TemplateCenter>.Instance.GetBattleStarCondition(template.StarId2,template.StarValue2);

            //初次奖励
            ActRewardItemList = SingletonBase<StoryManagerModel>.Instance.GetActRewardPreviewDatas(id);
        }
        #endregion
        #region 购买挑战按钮
        private void CheckAllowBt()
        {
            // Template.Times - Times is the number of attempts left, the same figure as in the
            // counter text: 3 allowed and 1 used gives "2/3". The buy button shows only for a hard
            // act with resets remaining and no attempts left.
            if (_isHard && _actData.ResetLastTimes>0 && _actData.Template.Times - _actData.Times <= 0)
            {
                AllowAdd.gameObject.SetActive(true);
                AllowAdd.onClick.AddListener(OnAllowAddBtClick);
            }
            else
            {
                AllowAdd.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// Passed to the reset window so the panel redraws with the new counts after a reset.
        /// </summary>
        private void OnResetAllowTimes()
        {
            UpdateDisplay(_actId);
        }
        private void OnAllowAddBtClick()
        {
            Window.Open(_actData, OnResetAllowTimes);
        }
        #endregion
        #region 活动的动作
        /// <summary>
        /// 开始活动
        /// </summary>
        public void PlayAct()
        {
            //扣体力失败或者打完了不让玩
            if (_isHard && _actData.ResetLastTimes > 0 && _actData.Template.Times - _actData.Times <= 0)
            {
                // Same condition as CheckAllowBt: the reset window opens instead of the act
                // starting.
                Window.Open(_actData, OnResetAllowTimes);
            }
            else
            {
                // Otherwise the request goes to StoryActView, which closes itself when
                // StoryMainView reports success.
                Singleton<StoryActView>.Instance.PlayAct(_actId, _isHard);
            }
        }
        /// <summary>
        /// 扫荡第几次
        /// </summary>
        /// <param name="times">次数</param>
        public void SweepAct(int times)
        {
            // Sweeps pass through the same gate; times comes from the button wired in IsNard (1,
            // 3, 10 or 50).
            if (_isHard && _actData.ResetLastTimes > 0 && _actData.Template.Times - _actData.Times <= 0)
            {
                Window.Open(_actData, OnResetAllowTimes);
            }
            else
            {
                Singleton<StoryActView>.Instance.SweepAct(_actId, times);
            }
        }
        #endregion
    }
}
