/*
 * Drives a character list screen that either picks one character to add to a team or, when opened
 * from the office, opens a character's attribute panel. OnOpen fades the background in and passes
 * the SelectTeamViewParam fields to InitView, which sets up the characters list, title and type
 * filter; InitComplete then slides the foreground in and reveals the return button. Clicking an
 * unlocked character that is not yet on the team stores its id in selectedNumID and closes the
 * view, and OnClose hands that id, or -1, to the caller's callback after the closing animation. A
 * static instance is reassigned on Awake, Start and OnEnable and cleared on destroy, and OnDisable
 * resets the selection state so the next opening starts with no pick and an empty team list.
 */
using DalneLio;
using DalneLio.Px.Office;
using DG.Tweening;
using I2.Loc;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SelectTeamRootView ")]
    public class SelectTeamRootView : NodeView
    {
        /// <summary>
        /// Faded from alpha 0 to 1 in OnOpen and handed, with foreground, to the closing animation
        /// in OnClose.
        /// </summary>
        public CanvasGroup background;                                                           
        /// <summary>
        /// Hidden while OnOpen sets up the list and shown again, with a slide-in, by InitComplete.
        /// </summary>
        public GameObject foreground;                                                            

        [SerializeField]                                                                        
        CharacterTypeView characterTypeView;

        /// <summary>
        /// Shown from OnOpen until InitComplete hides it and reveals foreground.
        /// </summary>
        [SerializeField]                                                                      
        GameObject waitObj;
        [SerializeField]                                                                       
        CharactersView charactersView;
        /// <summary>
        /// Turned on in OnEnable and again one frame later in CoEnable, and turned off in OnClose.
        /// </summary>
        [SerializeField]                                                                     
        GameObject Mask;                                                                      
        [SerializeField]
        [Header("选择角色相关")]
        Button returnButton;                                                                    // 详细返回button
        [SerializeField]                                                                       
        Text titleText;                                                                         
        [SerializeField]                                                                       
        Slider pageProgressValue;                                                               // 进度条
        /// <summary>
        /// Hidden in Awake and OnDisable and shown one frame after enabling, together with
        /// scrollRect.
        /// </summary>
        [SerializeField]                                                                        
        Canvas _topCanvas;
        public ScrollRect scrollRect;                                                            // 滚动组件
        [HideInInspector]                                                                        
        public CharacterAttributeView characterAttributeView;                                    // 查看英雄属性界面

        /// <summary>
        /// Chooses between opening the attribute panel and picking a team member when an unlocked
        /// character is clicked, and which title InitView shows.
        /// </summary>
        public bool isOffice;                                                                    // 训练所打开界面

        /// <summary>
        /// -1 means nothing picked; this is the value passed to callBack on close, so leaving by
        /// the return button reports -1 unless a pick was made first.
        /// </summary>
        int selectedNumID = -1;                                                                  // 选中ID(positionID)

        /// <summary>
        /// Ids already on the team. Reset sets this to an empty list, which InitView replaces
        /// when it is given a non-null list.
        /// </summary>
        public List<int> oldSelectedNumID = new List<int>();                                     // 已经选中的信息

        int selectLimit = 9999;                                                                  // 设置选择限制(默认无上限)

        /// <summary>
        /// Receives selectedNumID from CallbackSelection once the closing animation ends; it is
        /// invoked without a null check, so the opener has to supply one.
        /// </summary>
        UnityAction<int> callBack;
        /// <summary>
        /// Local position of charactersView captured in Start and restored in OnClose, so each
        /// opening begins from the same spot.
        /// </summary>
        Vector3 contentOriginPos;

        HeroGlobalStatus[] requiredShowStatus;                                                   // 需要展示的腕表状态(如果为null，则所有都展示)

        HeroGlobalStatus[] requiredUnSelectStatus;                                               // 筛选状态(显示出来，但是不可被选择)

        HeroSortRule[] sortingRuleTemp;                                                          // 角色排列规则

        int currentSelectType;                                                                   // 目前选中的类型

        HeroFilters? currentSelectTeamType;                                                      // 目前选中的队伍类型(主站/本关)

        bool _isChangedTeam;                                                                     // 显示队伍状态修改

        /// <summary>
        /// Last filter button clicked, either a TypeItemButton or a PropertyClassItemButton;
        /// ResetView reapplies it only in the TypeItemButton case, and OnClose clears it.
        /// </summary>
        public UnityEngine.Object CurrentFilterType;
        private static SelectTeamRootView _instance;

        /// <summary>
        /// Set by OnClickUnlockedItemHandle when the office opens an attribute panel; later office
        /// clicks are ignored until something sets this back to false through this property.
        /// </summary>
        public bool IsOfficeClickItemLock    // 是否办公室详情显示中
        {
            get
            {
                return isOfficeClickItemLock;
            }
            set
            {
                isOfficeClickItemLock = value;
            }
        }
        bool isOfficeClickItemLock = false;

        public HeroSortRule tempHeroSortRule;                                                    //玩家目前选择的排序方式

        /// <summary>
        /// Falls back to a scene search when no instance is registered; if none is found it logs an
        /// error and returns null, so callers still need a null check.
        /// </summary>
        public static SelectTeamRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(SelectTeamRootView)) as SelectTeamRootView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(SelectTeamRootView) +
                                       " is needed in the scene, but there is none.");
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Drops the static reference so the next Instance access searches the scene again.
        /// </summary>
        public void OnDestroy()
        {
            _instance = null;
        }

        /// <summary>
        /// Factory for the SelectTeamViewParam that OnOpen casts its parameter to; selectLimit
        /// defaults to 9999, which the field comment treats as no limit.
        /// </summary>
        public static SelectTeamViewParam CreateParam(HeroGlobalStatus[] requiredShowStatus, HeroGlobalStatus[] requiredUnSelectStatus, HeroSortRule[] sortingRule, UnityAction<int> callBack, int[] selectedNumID, int selectLimit = 9999, bool isOffice = false,string saveButtonText="")
        {
            return new SelectTeamViewParam(requiredShowStatus, requiredUnSelectStatus, sortingRule, callBack, selectedNumID, selectLimit, isOffice, saveButtonText);
        }

        /// <summary>
        /// Keeps the list, top canvas and return button hidden at creation; CoEnable shows the
        /// first two a frame after enabling and InitComplete shows the button.
        /// </summary>
        public void Awake()
        {
            _instance = this;
            GetComponent<Canvas> ().worldCamera = Camera.main;
            scrollRect.gameObject.SetActive(false);
            _topCanvas.gameObject.SetActive(false);
            returnButton.gameObject.SetActive(false);
        }

        public void Start()
        {
            _instance = this;

            // Captured once, before any opening moves the content, so OnClose has a position to
            // restore.
            contentOriginPos = charactersView.transform.localPosition;

            returnButton.onClick.AddListener(() =>
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
                // Leaving through the return button does not touch selectedNumID, so the callback
                // receives whatever was set before, normally -1.
                _isChangedTeam = false;
                OnCloseButtonClick();
            });

            scrollRect.onValueChanged.AddListener((value) =>
            {
                // Normalized y is 1 at the top and 0 at the bottom, so the slider reads 0 at the
                // top, 0.5 halfway down and 1 at the bottom.
                pageProgressValue.value = 1 - value.y;
            });
        }

        public void SetTypeFilterListState(bool isShow)
        {
            characterTypeView.gameObject.SetActive(isShow);
        }

      
        public void OnEnable()
        {
            // The pool wakes every screen at load, so the one shown now is the instance.
            _instance = this;
            // The list and top canvas are shown one frame later in CoEnable rather than here.
            StartCoroutine(CoEnable());
            Mask.SetActive(true);
        }

        IEnumerator CoEnable()
        {
            // Waiting one frame defers showing the list and top canvas until after the enable that
            // started this coroutine; Mask is set again afterwards.
            yield return null;
            scrollRect.gameObject.SetActive(true);
            _topCanvas.gameObject.SetActive(true);
            Mask.SetActive(true);
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            waitObj.SetActive(true);
            foreground.SetActive(false);
            background.alpha = 0;
            // The open callback runs only after the 0.5 s fade from alpha 0 to 1 finishes, while
            // InitView below runs at once.
            background.DOFade(1, 0.5f).OnComplete(() =>
            {
                callback();
            });
            {
                // param must be a SelectTeamViewParam; the cast throws for any other type.
                var p = (SelectTeamViewParam)param;
                InitView(p.IsOffice, p.RequiredShowStatus, p.RequiredUnSelectStatus, 
                    p.SortingRule, p.CallBack, p.SelectedNumID, p.SelectLimit, p.SaveButtonText);
            }
            // The list cannot be scrolled while GameEventCenter reports a running event; this is
            // read once per opening.
            scrollRect.enabled = !Singleton<GameEventCenter>.Instance.IsRunning();
        }

        public override void OnReconnected()
        {
            // With no attribute panel open there is nothing to refresh after reconnecting.
            if (!characterAttributeView)
            {
                return;
            }

            // The shown hero is looked up again by id so the panel's UI and red-dot events receive
            // the model HeroManagerModel holds now.
            var heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(characterAttributeView.myHeroModel.Id);
            CharacterAttributeView.UpdateUiEvent.Invoke(heroModel);
            CharacterAttributeView.UpdateRedDotEvent.Invoke(heroModel);
        }

        /// <summary>
        /// Hides the list and top canvas so the next enable shows them a frame late again, and
        /// clears the pick, limit and team list through Reset.
        /// </summary>
        public void OnDisable()
        {
            scrollRect.gameObject.SetActive(false);
            _topCanvas.gameObject.SetActive(false);
            Reset();
        }

        void Reset()
        {
            selectLimit = 9999;
            selectedNumID = -1;
            oldSelectedNumID = new List<int>();
        }

        ///<summary> 初始化显示界面 </summary>
        ///<param name="office"> true：办公室打开， false：选择队伍打开</param>
        ///<param name="showStatus"> 筛选显示状态，如果为null，则全部显示</param>
        ///<param name="unSelectStatus"> 筛选不可选状态，如果为null，则全部可选 </param>
        private void InitView(bool office, HeroGlobalStatus[] showStatus, HeroGlobalStatus[] unSelectStatus,
                              HeroSortRule[] sortingRule, UnityAction<int> callBack, int[] selectedNumID,
                              int selectLimit = 9999, string saveButtonText="")
        {
            isOffice = office;
            this.callBack = callBack;
            this.requiredShowStatus = showStatus;
            this.requiredUnSelectStatus = unSelectStatus;
            this.sortingRuleTemp = sortingRule;
            // A null list leaves the previous oldSelectedNumID in place, which is empty after
            // Reset.
            if (selectedNumID != null)
            {
                // A new team list also clears any earlier pick, so the callback reports -1 until a
                // character is chosen.
                this.selectedNumID = -1;
                this.oldSelectedNumID = selectedNumID.ToList();
            }

            this.selectLimit = selectLimit;
            // The filter and sort arrays go straight to charactersView without being checked here.
            charactersView.InitView(isOffice, showStatus, unSelectStatus, sortingRule);

            if (isOffice)
            {
                titleText.text = TxtConst.OfficeTitleName;
            }
            else
            {
                titleText.text = TxtConst.SelectTeamTitleName;
            }

            characterTypeView.InitView(isOffice);
        }

        ///<summary> 显示界面动画展示 </summary>
        public void InitComplete()
        {
            // Completion is announced through GlobalMessage before the foreground animation
            // starts.
            SingletonBase<GlobalMessage>.Instance.SelectTeamRootViewInitComplete.Invoke();
            waitObj.SetActive(false);
            foreground.SetActive(true);
            foreground.transform.localPosition = Vector3.zero;
            // From() makes the tween start 1080 units below the zeroed position and settle back at
            // 0 over 0.5 s with an elastic overshoot; the return button appears only once it has
            // finished, so it cannot be pressed mid-animation.
            foreground.transform.DOLocalMoveY(foreground.transform.localPosition.y - 1080f, 0.5f).From().SetEase(Ease.OutElastic).OnComplete(() =>
            {
                returnButton.gameObject.SetActive(true);
            });
        }

        public void ResetView()
        {
            // A PropertyClassItemButton filter, or no filter, refreshes with null instead of the
            // button.
            if (this.CurrentFilterType is TypeItemButton)
            {
                charactersView.RefreshCharacterListUI(CurrentFilterType as TypeItemButton);
            }
            else
            {
                charactersView.RefreshCharacterListUI(null);
            }
        }

        ///<summary> 选择界面关闭button </summary>
        public void OnCloseButtonClick()
        {
            // Closing goes through GeneralView; OnClose is where selectedNumID reaches callBack.
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        /// <summary>
        /// 关闭处理回调
        /// </summary>
        /// <param name="callback"></param>
        public override void OnClose(UnityAction callback)
        {
            charactersView.transform.localPosition = contentOriginPos;
            CurrentFilterType = null;
            Mask.SetActive(false);
            returnButton.gameObject.SetActive(false);
            // An attribute panel that is still shown is closed along with the screen.
            if (characterAttributeView && characterAttributeView.gameObject.IsActive())
            {
                characterAttributeView.OnCloseButtonClick();
            }

            // Order after the animation: callBack receives selectedNumID, the character items are
            // despawned, then GeneralView's callback runs.
            AnimationUtility.AnimaBGfdFGdecraece(foreground, background, () =>
            {
                CallbackSelection();
                charactersView.OnDespawn();
                callback();
            });

        }

        void CallbackSelection()
        {
            callBack(selectedNumID);
        }

        /// <summary> 筛选条件类型 </summary>
        public void OnSelectTypeClassButtonClick(TypeItemButton typeItemButton)
        {
            // Remembered so ResetView can reapply the same type filter.
            CurrentFilterType = typeItemButton;
            currentSelectType = typeItemButton.characterType;
            characterTypeView.ShowSelection(false);
            // A type button may have no Name, in which case the label keeps its previous text.
            if (typeItemButton.Name)
            {
                characterTypeView.SelectClassText.text = typeItemButton.Name.text;
            }
            charactersView.RefreshCharacterListUI(typeItemButton);
        }

        /// <summary> 筛选条件队伍 </summary>
        public void OnSelectPropertyClassButtonClick(PropertyClassItemButton typeItemButton)
        {
            CurrentFilterType = typeItemButton;
            currentSelectTeamType = typeItemButton.FiltersType;
            characterTypeView.ShowSelection(false);
            characterTypeView.SelectClassText.text = typeItemButton.Name.text;
            // Team filters refresh through RefreshCharacterListSelectUI, not
            // RefreshCharacterListUI.
            charactersView.RefreshCharacterListSelectUI(typeItemButton);
        }

        /// <summary>
        /// Spawns the draw result screen from the pool at the canvas root, sets zero position and
        /// unit scale so a reused object starts from the same layout, and points its canvas at the
        /// main camera.
        /// </summary>
        GameObject GenericObject()
        {
            GameObject poolObject = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            poolObject.transform.SetParent(transform.root, false);
            poolObject.transform.localPosition = Vector3.zero;
            poolObject.transform.localScale = Vector3.one;
            poolObject.GetComponent<Canvas>().worldCamera = Camera.main;
            return poolObject;
        }
        //招募英雄
        public void GetRole(CharacterItemView characterItemView)
        {
            // The model is fetched from HeroManagerModel by the item's id rather than taken from
            // the item directly.
            var SelectHeroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(characterItemView.HeroModel.Id);
            SelectHeroModel.FuseHero((isSuccess, tips) => {
                DrawResult dr = DrawResult.GetHeroDrawResult(characterItemView.HeroModel.Id);
                // The result screen is spawned whatever isSuccess is; only the item refresh or the
                // warning in FuseHeroCallBack depends on it.
                PhoneBoothView.PhoneBoothResultedView resultView = GenericObject().GetComponentInChildren<PhoneBoothView.PhoneBoothResultedView>();
                resultView.InitResultViewSingleOrFree(dr, null, false);

                FuseHeroCallBack(characterItemView, isSuccess, tips);
            });
        }

        /// <summary> 角色item点击 </summary>
        public void OnCharacterItemClick(CharacterItemView characterItemView)
        {
            // Only Unlocked characters can be picked or inspected; CanUnlock and Locked open the
            // details window, four other states show a localized warning, and any status without a
            // case is ignored.
            switch (characterItemView.HeroModel.ShowStatus)
            {
                case HeroGlobalStatus.Unlocked:
                    OnClickUnlockedItemHandle(characterItemView);
                    break;

                case HeroGlobalStatus.CanUnlock:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails, 
                        new CharacterDetailsWindowOpenParam(characterItemView.myHeroModel, false));
                    break;

                case HeroGlobalStatus.ChallengeDead:
                    TipsUtility.WarningTips(ScriptLocalization.Get("View-Office/SelectWarningTipsChallenge"), null);
                    break;

                case HeroGlobalStatus.Training:
                    TipsUtility.WarningTips(ScriptLocalization.Get("View-Office/SelectWarningTipsTraining"), null);
                    break;

                case HeroGlobalStatus.FieldWorking:
                    TipsUtility.WarningTips(ScriptLocalization.Get("View-Office/SelectWarningTipsFieldWorking"), null);
                    break;

                case HeroGlobalStatus.ExpMax:
                    TipsUtility.WarningTips(ScriptLocalization.Get("View-Office/SelectWarningTipsExpMax"), null);
                    break;

                case HeroGlobalStatus.Locked:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails,
                        new CharacterDetailsWindowOpenParam(characterItemView.myHeroModel, false));
                    break;
            }
        }

        /// <summary>
        /// On success the item redraws from its model; on failure tips is logged and shown as a
        /// warning.
        /// </summary>
        void FuseHeroCallBack(CharacterItemView characterItemView, bool isSuccess, string tips)
        {
            if (isSuccess)
            {
                characterItemView.UpdateView();
            }
            else
            {
                Debug.LogError("点击解锁失败：" + tips);
                TipsUtility.WarningTips(tips, null);
            }
        }


        /// <summary>
        /// Keeps at most one attribute panel: any panel recorded in the static CurrentShow is
        /// despawned before a new one is spawned, parented under this view, recorded and
        /// initialised with the hero.
        /// </summary>
        public void EnterCharacterAttributeView(HeroModel heroModel, int showLayerPanel = 0)
        {
            if (CharacterAttributeView.CurrentShow)
                PoolController.Despawn(CharacterAttributeView.CurrentShow.transform);

            var tmp = PoolController.Spawn(Const.CharacterAttributePrefab).gameObject;
            CharacterAttributeView.CurrentShow = tmp;
            tmp.transform.SetParent(this.transform, false);
            tmp.transform.localPosition = Vector3.zero;
            characterAttributeView = tmp.GetComponent<CharacterAttributeView>();

            characterAttributeView.InitCharacterAttributeView(heroModel, showLayerPanel);
        }

        /// <summary>
        /// Returns -1 when no panel exists or it is not active, otherwise the shown hero's id.
        /// </summary>
        public int GetCharShowInAttributeView()
        {
            if (characterAttributeView == null ||
                characterAttributeView.gameObject.IsActive() == false)
            {
                return -1;
            }

            return characterAttributeView.myHeroModel.Id;
        }

        public CharFuncEnum GetCharShowInAttributeViewTabPage()
        {
            if (characterAttributeView == null ||
                characterAttributeView.gameObject.IsActive() == false)
            {
                return CharFuncEnum.None;
            }

            // The panel's tab index is cast straight to CharFuncEnum, so both must use the same
            // numbering.
            return (CharFuncEnum)characterAttributeView.CurrentTablePanelIndex;
        }

       
        public GameObject GetCharObjectInSelectTeamView(int charId)
        {
         
            return charactersView.GetCharacterItemViewObject(charId);
        }

        /// <summary>
        /// 获取退出时选中的队伍
        /// </summary>
        /// <param name="remainCanSelectIDs">可选择的而未选择的id</param>
        /// <returns></returns>
        public List<int> GetCurrentSelectTeam(out List<int> remainCanSelectIDs)
        {
            List<int> remainCanSelectIDList = new List<int>();
            // Counts unlocked characters in the current list that are not on the team.
            for (int i = 0; i < charactersView.heroModelList.Count; i++)
            {
                // Example: list heroes 1 (Unlocked), 2 (Unlocked) and 3 (Training) with team [1]
                // give remainCanSelectIDs [2].
                if ((charactersView.heroModelList[i].ShowStatus == HeroGlobalStatus.Unlocked) && (oldSelectedNumID.Contains(charactersView.heroModelList[i].Id) == false))
                {
                    remainCanSelectIDList.Add(charactersView.heroModelList[i].Id);
                }
            }
            remainCanSelectIDs = remainCanSelectIDList;
            // The team list field itself is returned, so changes the caller makes to it show up in
            // this view.
            return oldSelectedNumID;
        }

        void OnClickUnlockedItemHandle(CharacterItemView characterItemView)
        {
            if (isOffice)
            {

                // The office lock stops repeated clicks from opening more panels; it is set here
                // and cleared only through IsOfficeClickItemLock.
                if (isOfficeClickItemLock)
                {
                    return;
                }
                isOfficeClickItemLock = true;
                {
                    EnterCharacterAttributeView(characterItemView.HeroModel);
                }
            }
            else
            {
                // A character already on the team is refused; otherwise its id becomes the result
                // and the view closes at once, so one character is picked per opening.
                if (oldSelectedNumID.Contains(characterItemView.HeroModel.Id) == false)
                {
                    selectedNumID = characterItemView.HeroModel.Id;
                    OnCloseButtonClick();
                }
                else
                {
                    TipsUtility.WarningTips(TxtConst.SelectTeamAlreadyInTeam);
                }
            }
        }

        public override bool CheckViewParamValid(NodeViewKeywordUtil.NodeViewInfo info, out string tips)
        {
            // Opening with no parameter is allowed; a non-null one must be an OfficeViewOpenParam,
            // whose CharFunc tab must be unlocked.
            if (info.Param == null)
            {
                tips = null;
                return true;
            }

            OfficeViewOpenParam p = (OfficeViewOpenParam)info.Param;
            var enumValue = (int)p.CharFunc;
            return CheckTabUnlocked(enumValue, out tips);
        }

        public bool CheckTabUnlocked(int tabId, out string tips)
        {
            // Only the Skill and Equip tabs are gated by UnlockManager; when one is locked, tips
            // comes from IsUnlock, and every other tab id, or an unlocked one, passes with null
            // tips.
            if (tabId == (int)CharFuncEnum.Skill &&
                !SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.SkillLable, out tips))
            {
                return false;
            }
            else if (tabId == (int) CharFuncEnum.Equip &&
                !SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.EquipLable, out tips))
            {
                return false;
            }

            tips = null;
            return true;
        }
    }

    /// <summary> 打开选择队伍的参数 </summary>
    public class SelectTeamViewParam : INodeViewParam
    {
        /// <summary>
        /// Carries the arguments OnOpen passes on to InitView; the fields are public and read once
        /// per opening.
        /// </summary>
        public HeroGlobalStatus[] RequiredShowStatus;
        public HeroGlobalStatus[] RequiredUnSelectStatus;
        public HeroSortRule[] SortingRule;
        public UnityAction<int> CallBack;
        public int[] SelectedNumID;
        public int SelectLimit;
        public bool IsOffice;
        public string SaveButtonText;

        /// <summary>
        /// Defaults match CreateParam: selectLimit 9999, not office, empty save button text.
        /// </summary>
        public SelectTeamViewParam(HeroGlobalStatus[] requiredShowStatus, HeroGlobalStatus[] requiredUnSelectStatus, HeroSortRule[] sortingRule, UnityAction<int> callBack, int[] selectedNumID, int selectLimit = 9999, bool isOffice = false, string saveButtonText = "")
        {
            this.RequiredShowStatus = requiredShowStatus;
            this.RequiredUnSelectStatus = requiredUnSelectStatus;
            this.SortingRule = sortingRule;
            this.CallBack = callBack;
            this.SelectedNumID = selectedNumID;
            this.SelectLimit = selectLimit;
            this.IsOffice = isOffice;
            this.SaveButtonText = saveButtonText;
        }
    }
}
