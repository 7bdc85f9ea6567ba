/*
 * Hero technology screen. The tab index currentShowType selects one tree from
 * HeroTechModel.AllTechTreeList. UpdateView fills the points texts and hands each slot view its
 * data, with SlotItemClick as the click callback. Tab changes, reconnects, OnOpen and the reset
 * popup all go through UpdateView. Popups for slot details, reset, help and point sources are
 * created under _SecondaryParent, and closing goes through GeneralView.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Guild;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class TechnologyRootView : NodeView
    {
        // The buttons for Technology. Default,DPS,Tank
        public GameObject[] NormalSpritesBts;
        /// <summary>
        /// Parallel to NormalSpritesBts: index i holds the selected look of tab i.
        /// </summary>
        public GameObject[] SelectSpritesBts;

        public Button _resetBtn;
        public Button _baseBtn;
        public Button _beginBtn;
        public Button _lockBtn;
        public Button _ruleBtn;
        public Button _CloseButton;
        public Button _addPointsNumBtn;

        public Text _TodayCosText;
        public Text _TotalNumText;

        // 两个UI面板
        public GameObject foreGround;
        public CanvasGroup backGround;

        public Transform _SecondaryParent;      // 二级弹窗管理的父类

        /// <summary>
        /// 技能转盘集合
        /// </summary>
        public TechnologySlotView[] _SlotViews;
        /// <summary>
        /// Re-read from HeroTechModel on every UpdateView.
        /// </summary>
        public List<HeroTechTreeData> AllTechTreeList;

        /// <summary>
        /// Index into AllTechTreeList; OnOpen sets it to 0.
        /// </summary>
        [HideInInspector]
        public int currentShowType;             // default, DPS, Tank

        // 切换技能界面
        /// <summary>
        /// Changes the type of the show.
        /// </summary>
        /// <param name="showType">Show type.</param>
        public void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            currentShowType = showType;
            _setLabelView(showType);
            UpdateView();
        }

        /// <summary>
        /// Shows each tab's normal sprite except the chosen one, which shows its selected sprite
        /// instead; for openType 1 with three tabs, normal 0 and 2 and selected 1 are active. An
        /// out-of-range index leaves every normal sprite on and every selected sprite off.
        /// </summary>
        private void _setLabelView(int openType)
        {
            // 设置按钮图片选中状态
            for(int i=0; i<NormalSpritesBts.Length; i++)
            {
                NormalSpritesBts[i].gameObject.SetActive( !(i==openType) );
            }
            for(int i=0; i<SelectSpritesBts.Length; i++)
            {
                SelectSpritesBts[i].gameObject.SetActive( (i==openType) );
            }
        }

        void Awake()
        {
            this.GetComponent<Canvas>().worldCamera = Camera.main;
        }

        void Start()
        {
            _resetBtn.onClick.AddListener(ResetBtn_OnClick);
            _lockBtn.onClick.AddListener(LockBtn_OnClick);
            _ruleBtn.onClick.AddListener(RuleBtn_OnClick);
            _CloseButton.onClick.AddListener(CloseBtn_OnClick);
            _CloseButton.interactable = true;
            _addPointsNumBtn.onClick.AddListener(AddPointsNumBtn_Click);
        }

        public void UpdateView()
        {
            AllTechTreeList = SingletonBase<HeroTechModel>.Instance.AllTechTreeList;
            // Requires currentShowType to be a valid index into the list, and the tree's Datas to
            // have at least as many entries as there are slot views.
            _TodayCosText.text = AllTechTreeList[currentShowType].TotalPoint.ToString();

            _TotalNumText.text = SingletonBase<HeroTechModel>.Instance.TechPointNums.ToString();

            // Slot i gets entry i of the current tree, along with its index, the tab and the click
            // callback, on every refresh.
            for(int i=0; i<_SlotViews.Length; i++)
            {
                _SlotViews[i].Init(i, currentShowType, AllTechTreeList[currentShowType].Datas[i], SlotItemClick);
            }
        }

        /// <summary>
        /// Returns the name of the tree before the current tab, or an empty string on the first
        /// tab; for example, tab 2 yields tree 1's name.
        /// </summary>
        public string PreStreeName()
        {
            if (currentShowType <= 0)
                return string.Empty;
            return AllTechTreeList[currentShowType - 1].TreeName;
            
        }



        private void ResetBtn_OnClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Find returns null when no tree has spent points, so there is nothing to reset and
            // the popup is not opened.
            if (AllTechTreeList.Find(data => data.TotalPoint > 0) == null)
            {
                TipsUtility.WarningTips(TxtConst.TechResetNotNeedTip);
                return;
            }
            TechnologyResetWindowView.Craete(this);
        }

        /// <summary>
        /// Slot的点击回调
        /// </summary>
        /// <param name="slotView"></param>
        public void SlotItemClick(TechnologySlotView slotView)
        {
           Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Passes the slot's index, data and current sprite so the detail popup can show the
            // same slot.
            TechnologySlotWindowView.Craete(slotView._index, slotView._data, slotView.GetComponent<Image>().sprite, this);
        }

        private void LockBtn_OnClick()
        {
        }

        private void RuleBtn_OnClick()
        {
           Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The help text comes from the HeroTech help entry, and the dialog sits under the
            // secondary parent.
            CommonHelpDialog.Craete(_SecondaryParent, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.HeroTech));
        }

        private void CloseBtn_OnClick()
        {
           Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        private void AddPointsNumBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Opens the item-source panel for a fixed misc item under the secondary parent.
            GettingMaterialResourceView.CreatePanel(null,
                ItemModel.CreateItemModel(ItemType.Misc, 14, 0), _SecondaryParent, 100, false);
        }

        /// <summary>
        /// 开幕动画
        /// </summary>
        /// <param name="callback"></param>
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // Each open starts on the first tab: selection visuals and data are reset before the
            // open animation runs.
            currentShowType = 0;
            _setLabelView(currentShowType);
            UpdateView();
            AnimationUtility.AnimaBGfdFGrise(foreGround, backGround, Vector3.zero, callback);
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround, backGround, callback);
        }

        public override void OnReconnected()
        {
            // After a reconnect the view is rebuilt from the model.
            UpdateView();
        }
    }
}
