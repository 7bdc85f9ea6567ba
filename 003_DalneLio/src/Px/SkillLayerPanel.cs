/*
 * Skill tab of the character attribute view: it shows the skill point count, a refill countdown,
 * one RoleAttributeSkilItem per skill, a details popup and a skill point purchase dialog. InitView
 * stores the hero and the owning CharacterAttributeView and draws everything. After that, the
 * panel redraws whenever CharacterAttributeView.UpdateUiEvent fires, and it listens to that event
 * only while enabled. An upgrade click spends a skill point through HeroModel.SkillLevelUp, or
 * opens the purchase dialog when none are left. The success paths raise the red-dot and UI events
 * so this panel and other listeners refresh.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
namespace DalneLio.Px
{
    public class SkillLayerPanel : LayerPanelBase
    {
        [SerializeField]
        private Text skillPointNumText;
        [SerializeField]
        private Text skillPointStateText;
        [SerializeField]
        private RoleAttributeSkilItem[] roleAttributeSkilItems;
        [SerializeField]
        private RoleAttributeSkilTipsWindow skilTipsWindow;
        [SerializeField]
        private PurchaseCoinPopcornView purchaseSPDialog;

        private HeroModel myHeroModel;
        private DalneLio.Px.Office.CharacterAttributeView myCharacterAttributeView;
        /// <summary>
        /// Countdown coroutine for the next skill point, kept so it can be stopped before a new one
        /// starts or when the panel is disabled.
        /// </summary>
        private IEnumerator countdownTime;

        private void Reset()
        {
            roleAttributeSkilItems = GetComponentsInChildren<RoleAttributeSkilItem>();
            // Includes inactive children, so the hidden tips window is still found; indexing [0]
            // throws if there is none.
            skilTipsWindow = GetComponentsInChildren<RoleAttributeSkilTipsWindow>(true)[0];
        }

        public void OnValidate()
        {
        }

        private void OnEnable()
        {
            DalneLio.Px.Office.CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
            // myHeroModel stays null until InitView or an event supplies it, so an enable before
            // that skips drawing.
            if (myHeroModel != null)
            {
                UpdateView();
            }
        }

        private void OnDisable()
        {
            DalneLio.Px.Office.CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
            if (countdownTime != null)
            {
                CoroutineUtil.StopMonoCoroutine(countdownTime);
                countdownTime = null;
            }
        }

        private void OnDestroy()
        {
            // Runs the same cleanup as OnDisable: it removes the UI listener and stops the
            // countdown.
            OnDisable();
        }

        private void UpdateRedDotAction(HeroModel heroModel)
        {

        }

        /// <summary>
        /// Reached through UpdateUiEvent, which carries the hero, so the panel follows whichever
        /// hero the event names.
        /// </summary>
        private void UpdateUiAction(HeroModel heroModel)
        {
            myHeroModel = heroModel;
            UpdateView();
        }

        public override void InitView(HeroModel heroModel, DalneLio.Px.Office.CharacterAttributeView characterAttributeView)
        {
            myHeroModel = heroModel;
            myCharacterAttributeView = characterAttributeView;
            UpdateView();
        }

        private void UpdateView()
        {
            skillPointNumText.text = DataConvertUtility.SetWhiteColor(string.Format(ScriptLocalization.Get("View-OfficeAttribute/SkillPointNum"), SingletonBase<SkillPointModel>.Instance.Num));

            //设置技能点更新状态
            if (SingletonBase<SkillPointModel>.Instance.Num >= SingletonBase<SkillPointModel>.Instance.MaxNum)
            {
                // At full points any running countdown is stopped and the full-state text is
                // shown.
                if (countdownTime != null)
                {
                    CoroutineUtil.StopMonoCoroutine(countdownTime);
                }
                skillPointStateText.text = DataConvertUtility.SetGreenColor(ScriptLocalization.Get("View-OfficeAttribute/SkillPointFullState"));
            }
            else
            {
                if (countdownTime != null)
                {
                    CoroutineUtil.StopMonoCoroutine(countdownTime);
                }
                // Counts down LastTimeWithOneCycle and writes each formatted time into the state
                // text. When the countdown ends, UpdateView runs again and either shows the full
                // state or starts the next cycle.
                countdownTime = TimeUtility.Countdown(SingletonBase<SkillPointModel>.Instance.LastTimeWithOneCycle, null, string.Empty,
                () =>
                {
                    UpdateView();
                },
                (string times) =>
                {
                    skillPointStateText.text = string.Format(ScriptLocalization.Get("View-OfficeAttribute/SkillPointNormalState"), times);
                });
                CoroutineUtil.StartMonoCoroutine(countdownTime);
            }

            // Items are indexed by the enum value cast to int, so the enum values must run 0..n-1
            // and match both roleAttributeSkilItems and HeroData.SkillList in order. A length
            // mismatch only logs an error, and the loop still runs.
            System.Array array = System.Enum.GetValues(typeof(SkillIndexEuum));
            if(array.Length != roleAttributeSkilItems.Length)
            {
                Debug.LogError(" 数目不对！");
            }
            foreach(SkillIndexEuum index in array)
            {
                InitSkillItem((int)index);
            }  
        }

        /// <summary>
        /// 初始化技能Item
        /// </summary>
        /// <param name="indexType">技能序号</param>
        public void InitSkillItem(int indexType) {
            roleAttributeSkilItems[indexType].InitItem(myHeroModel.HeroData.SkillList[indexType], indexType, OnClickSkilItem, OnClickGradeItemButton);
        }

        /// <summary>
        /// 点击了升级按钮
        /// </summary>
        public void OnClickGradeItemButton(SkillIndexEuum skillIndex) {
            // With no points left, the purchase dialog opens only while BuyTimes is below
            // BuyMaxTimes; at the limit a warning is shown instead, e.g. after 3 of 3 allowed
            // purchases.
            if (SingletonBase<SkillPointModel>.Instance.Num <= 0)
            {
                if (SingletonBase<SkillPointModel>.Instance.BuyTimes < SingletonBase<SkillPointModel>.Instance.BuyMaxTimes)
                {
                    ShowPurchaseConfirmationDialog();
                }
                else
                {
                    TipsUtility.WarningTips(ScriptLocalization.Get("View-OfficeAttribute/SkillPointBuyTimesLimit"));              
                }         
            }
            else
            {
                // On success the slot plays its effect, then the attribute view updates, and its
                // completion callback fires both events; UpdateUiEvent brings this panel back to
                // UpdateView. On failure the tip is shown and the panel is redrawn.
                myHeroModel.SkillLevelUp((int)skillIndex, (bool isSuccess, AttributeData attibuteData, string tips) =>
                {
                    if (isSuccess)
                    {
                        roleAttributeSkilItems[(int)skillIndex].ShowUpFx();
                        myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attibuteData, () =>
                        {
                            DalneLio.Px.Office.CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                            DalneLio.Px.Office.CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                        }, null);
                    }
                    else
                    {
                        TipsUtility.WarningTips(tips);
                        UpdateView();
                    }                       
                });
            }        
        }

        /// <summary>
        /// 显示购买技能点的对话框
        /// </summary>
        private void ShowPurchaseConfirmationDialog()
        {
            purchaseSPDialog.gameObject.SetActive(true);
            // The dialog stays open on failure. On success both events are raised so the skill
            // point counts redraw, and then the dialog is hidden.
            purchaseSPDialog.InitView(PurchaseCoinPopcornView.BuyType.SkillPoint, (bool isSuccess)=> {
                if (isSuccess)
                {
                    DalneLio.Px.Office.CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                    DalneLio.Px.Office.CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                    purchaseSPDialog.gameObject.SetActive(false);
                }
            });
        }

        /// <summary>
        /// 点击了技能的Item按钮
        /// </summary>
        /// <param name="skillIndex"></param>
        public void OnClickSkilItem(SkillIndexEuum skillIndex)
        {
            // The window is activated before InitItem, so its Awake runs and its close listener is
            // in place the first time it opens.
            skilTipsWindow.gameObject.SetActive(true);
            skilTipsWindow.InitItem(myHeroModel.HeroData.SkillList[(int)skillIndex]);
        }
    }
}
