/*
 * Hero attribute page used from the team or office views. It shows the hero's name, type, stars,
 * four headline stats and 3D model, plus tabbed right-hand panels instantiated from prefabs. Two
 * static events act as broadcast hubs: enabled views listen for UI refreshes and red-dot
 * refreshes, and a gold change re-raises both for the current hero. InitCharacterAttributeView is
 * the entry point. It fills the view, then chains a background fade and a foreground slide-in, and
 * ends by selecting the requested tab. Tab toggles pass through an unlock check before a panel is
 * initialised. Closing slides the page out, restores the team view and returns the page to the
 * pool.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px.Office
{
    public class CharacterAttributeView : MonoBehaviour
    {
        /// <summary>
        /// Static, so the events are shared by every instance. Any code can raise them with a hero
        /// to refresh each enabled view.
        /// </summary>
        public static MessageEvent<HeroModel> UpdateUiEvent = new MessageEvent<HeroModel>();
        public static MessageEvent<HeroModel> UpdateRedDotEvent = new MessageEvent<HeroModel>();

        [SerializeField] private CanvasGroup backGround;

        [SerializeField] private GameObject foreGround;

        [SerializeField] private Button closeButton;

        [SerializeField] private RoleAttributeToggleButton[] tabToggles;
        
        [SerializeField]
        [Header("角色属性相关")]
        private Text name;

        [SerializeField] private Image typeIcon;

        [SerializeField] private Transform characterPosition;

        [SerializeField]
        [Header("星星")]
        private GameObject[] starLists;

        [Header("需要在当前界面显示的属性数据")]
        [SerializeField] private DetailsInfoPropertyItem[] propertyItems;

        [Header("左侧的快捷列表")]
        public RoleHeadItemListView roleHeadItemListView;
        
        private GameObject characterObj;
        /// <summary>
        /// Filled by GeneratePanels in prefab order. Panel indices match tab indices, and index 5
        /// is treated as the equipment panel.
        /// </summary>
        private List<GameObject> rightLayerPanels = new List<GameObject>();

        [SerializeField]
        private Transform rightLayerPanelParent;
        [SerializeField]
        private GameObject[] rightLayerPanelPrefabs;
        

        [SerializeField] private int characterSortingOrder;
        
        public HeroModel myHeroModel;
        /// <summary>
        /// Index of the tab whose panel is current. It is set by InitCharacterAttributeView and by
        /// turning a toggle on.
        /// </summary>
        private int tabPanelIndex;
        private Tweener combatingTweener;
        private bool isCreatedRightPanels = false;
        /// <summary>
        /// True from InitCharacterAttributeView until the close animation finishes. It gates the
        /// tab refresh on re-enable.
        /// </summary>
        private bool InitCharacter = false;
        public static GameObject CurrentShow;
        /// <summary>
        /// While true, the close button still plays its sound but the page does not close.
        /// </summary>
        public static bool viewLock = false;
        public int CurrentTablePanelIndex
        {
            get { return tabPanelIndex; }
        }

        /// <summary>
        /// One tween slot per headline stat (combat rating, attack, HP, defence).
        /// UpdatePropertyAndRoleLevel pads the list to four.
        /// </summary>
        private List<Tweener> attributeTweeners = new List<Tweener>();
        private void Awake()
        {
            closeButton.onClick.AddListener(OnCloseButtonClick);
            for (int i = 0; i < tabToggles.Length; i++)
            {
                // The toggles are wired once in Awake, so pooling and re-enabling do not add
                // duplicate listeners.
                TabToggleAddListener(tabToggles[i], i);
            }
        }
        
        /// <summary>
        /// Creates one inactive panel per prefab, waiting 0.02 s between them. rightLayerPanels
        /// fills over several frames, so code that indexes it needs generation to have reached that
        /// index.
        /// </summary>
        IEnumerator GeneratePanels()
        {
            for (int i = 0; i < rightLayerPanelPrefabs.Length; i++)
            {
                var obj = Instantiate(rightLayerPanelPrefabs[i]);
                obj.transform.SetParent(rightLayerPanelParent, false);
                obj.SetActive(false);
                rightLayerPanels.Add(obj);
                yield return new WaitForSeconds(0.02f);
            }
        }
       
        /// <summary>
        /// The gold amount is ignored. Any gold change re-raises both events for the current hero
        /// so every listening view redraws.
        /// </summary>
        void ChangedGold(int x)
        {
            UpdateUiEvent.Invoke(myHeroModel);
            UpdateRedDotEvent.Invoke(myHeroModel);
        }
        
        private void OnEnable()
        {
            gameObject.SetChildrenLayers(0);
            UpdateUiEvent.AddListener(UpdateUI);
            UpdateRedDotEvent.AddListener(UpdateRedDotUI);
            PlayerModel.Instance.GoldRefreshEvent += ChangedGold;
            // The first enable only builds the panels. Later enables, with a hero already shown,
            // refresh the current tab. CurrentEquipIndex is captured before that refresh and
            // reapplied when the equipment tab is current, so the selected equipment survives.
            if (!isCreatedRightPanels)
            {
                isCreatedRightPanels = true;
                CoroutineUtil.StartMonoCoroutine(GeneratePanels());
            }
            else
            {
                if (InitCharacter&&myHeroModel!=null)
                {
                    var equipLayerPanel=rightLayerPanels[5].GetComponent<LayerPanelBase>() as EquipLayerPanel;
                    int currentindex=equipLayerPanel.CurrentEquipIndex;
                    UpdateCurrentTabView();
                    if (tabPanelIndex==5)
                    {
                        equipLayerPanel.SetShowEquipItem(currentindex);
                    }
                }
            }
        }

        private void OnDisable()
        {
            // Mirrors the subscriptions in OnEnable, so a disabled or pooled page receives no
            // static broadcasts and is not refreshed on gold changes.
            UpdateUiEvent.RemoveListener(UpdateUI);
            UpdateRedDotEvent.RemoveListener(UpdateRedDotUI);
            PlayerModel.Instance.GoldRefreshEvent -= ChangedGold;
        }
        
        #region 公共服务
        /// <summary>
        /// 设置section的状态
        /// </summary>
        public void InitCharacterAttributeView(HeroModel heroModel, int LayerPanelEnum = 0)
        {
            // Startup order matters. Any open material panel is destroyed, then the view and head
            // list are filled and the foreground is hidden behind an opaque background. The
            // background fade finishes first; the team view is then hidden and the foreground
            // slides in. Only after the slide ends is the tab selected and the office click lock
            // released.
            InitCharacter = true;
            
            GettingMaterialResourceView gmrView = FindObjectOfType<GettingMaterialResourceView>();
            if (gmrView)
            {
                Destroy(gmrView.gameObject);
            }
            
            tabPanelIndex = LayerPanelEnum;
            
            InitView(heroModel);
            roleHeadItemListView.InitListView(myHeroModel,this);
            backGround.alpha = 1;
            foreGround.SetActive(false);
            DisplayAnimation(() =>
            {
                rightLayerPanels[0].SetActive(false);
                SelectTeamRootView.Instance.background.gameObject.SetActive(false);
                SelectTeamRootView.Instance.foreground.SetActive(false);

                foreGround.SetActive(true);
                // From() animates from 1080 units below up to the current position, so the
                // foreground rises into place with an elastic ease over 0.5 s.
                foreGround.transform.DOLocalMoveY(foreGround.transform.localPosition.y - 1080f, 0.5f).From().SetEase(Ease.OutElastic).OnComplete(() =>
                {
                    SetLayerPanelAlpha(LayerPanelEnum);
                    // Turning the toggle on raises onValueChanged, which runs OnTabToggleChange.
                    // That call does the unlock check and initialises the panel, so
                    // SetLayerPanelAlpha only prepares visibility.
                    tabToggles[LayerPanelEnum].toggleComponent.isOn = true;
                    SelectTeamRootView.Instance.IsOfficeClickItemLock = false;
                    characterObj.GetComponent<ClickRoleSwitchAnimation>().OnMouseDown();
                });
            });
        }
        
        
        /// <summary>
        /// Shows exactly one panel. For Enum 2, panel 2 gets alpha 1, is active and has its check
        /// image on; every other panel gets alpha 0 and is deactivated. tabToggles needs at least
        /// as many entries as there are panels.
        /// </summary>
        private void SetLayerPanelAlpha(int Enum)
        {				
            for (var i = 0; i < rightLayerPanels.Count; i++)
            {
                rightLayerPanels[i].GetComponent<CanvasGroup>().alpha = i == Enum ? 1 : 0; 
                rightLayerPanels[i].SetActive(i == Enum);
                tabToggles[i].CheckImageSetActive(i == Enum);
            }
        }
        #endregion

        
        private void TabToggleAddListener(RoleAttributeToggleButton toggleButton, int index)
        {
            // The helper takes index as a parameter, so each lambda keeps its own copy and every
            // toggle reports its own tab index.
            toggleButton.toggleComponent.onValueChanged.AddListener((bool isOn) => { OnTabToggleChange(isOn, index); });
        }

        /// <summary>
        /// 初始化page界面
        /// </summary>
        public void InitView(HeroModel heroModel)
        {
            // Replaces the model and rebuilds the 3D character before redrawing the left-side
            // stats. The red-dot broadcast reaches this page only while it is enabled and
            // subscribed.
            myHeroModel = heroModel;
            InitRoleObject(heroModel);
            
            UpdateAttributeView();
            // 刷新红点
            UpdateRedDotEvent.Invoke(myHeroModel);
        }

        public void UpdateCurrentTabView()
        {
            // Re-initialises only the current tab's panel with the stored hero. Other panels
            // refresh when their tab is next turned on.
            rightLayerPanels[tabPanelIndex].GetComponent<LayerPanelBase>().InitView(myHeroModel,this);
        }
        public void UpdateAttributeView()
        {
            ShowName();
            ShowStar();
            ShowProperty();
            
            CheckLockState();
        }

        private void CheckLockState()
        {
            string tempStr;
            // Relies on tab order: the last toggle is the equipment tab and the one before it is
            // the skill tab. Each shows its lock icon while the function is not unlocked; the tip
            // text is discarded here.
            tabToggles[tabToggles.Length - 1].SetLovkState(!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.EquipLable, out tempStr));
            tabToggles[tabToggles.Length - 2].SetLovkState(!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.SkillLable, out tempStr));
        }
        private void ShowName()
        {
            var s = 0;
            // Same quality and plus-count formatting as the detail window. For example, s 1 gives
            // "Name +1". The type icon comes from the template's TypeTemplate.
            var quality = myHeroModel.HeroData.QualityCount.IntToQuality(out s);
            if (s == 0)
            {
                name.text = myHeroModel.HeroTemplate.Name.SetStringColor(quality.QualityToColor());
            }
            else
            {
                name.text = string.Format("{0} +{1}", myHeroModel.HeroTemplate.Name, s).SetStringColor(quality.QualityToColor());
            }
            typeIcon.sprite = Resources.Load<Sprite>(Const.CharacterTypeSprite + myHeroModel.HeroTemplate.TypeTemplate.Icon);
        }

        private void ShowProperty()
        {
            // Slot order is combat rating (template 10), attack (0), HP (2) and defence (1), each
            // name suffixed with a colon. SetAttribute's slot indices 0 to 3 depend on this order.
            var currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[10];
            propertyItems[0].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name + ":", "" + myHeroModel.HeroData.CombatRating + "", false);
            
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[0];
            propertyItems[1].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name + ":", "" + myHeroModel.HeroData.Atk + "", false);
            
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[2];
            propertyItems[2].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name + ":", "" + myHeroModel.HeroData.Hp + "", false);
            
            currentAttributeTemplate = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[1];
            propertyItems[3].InitItem("" + Const.CharacterAttributeSprite + currentAttributeTemplate.Icon + "",
                currentAttributeTemplate.Name + ":", "" + myHeroModel.HeroData.Def + "", false);
        }
        
        private void ShowStar()
        {
            for (var i = 0; i < starLists.Length; i++)
            {
                // Stars below StarCount stay visible; for example, StarCount 4 shows stars 0 to 3.
                // The hero detail is fetched again on each iteration.
                starLists[i].SetActive(true);
                var heroData = myHeroModel.GetHeroDetail();
                if (i >= heroData.StarCount)
                {
                    starLists[i].gameObject.SetActive(false);
                }
                else
                {
                    starLists[i].gameObject.SetActive(true);
                }
            }
        }

        private void InitRoleObject(HeroModel heroModel)
        {
            if (characterObj)
            {
                DOTween.Kill(characterObj);
                Destroy(characterObj);
            }
    
            var characterPrefabs =
                Resources.Load<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            characterObj = Instantiate(characterPrefabs);
            characterObj.transform.SetParent(characterPosition.parent, false);
            characterObj.transform.localPosition = characterPosition.localPosition;   
            // As in the detail window, template Scale is a percentage of the anchor's scale, and
            // the renderer order comes from characterSortingOrder.
            characterObj.transform.localScale = characterPosition.localScale * heroModel.HeroTemplate.Scale * 0.01f;
            characterObj.GetComponent<Renderer>().sortingOrder = characterSortingOrder;

            if (!characterObj.GetComponent<ClickRoleSwitchAnimation>())
            {
                characterObj.AddComponent<ClickRoleSwitchAnimation>();
            }
        }
     
        private void DisplayAnimation(UnityAction callAction)
        {
            // With From(), the background alpha rises from 0.5 to its current value (1, set just
            // before) over 0.5 s, and the callback runs only when that finishes.
            backGround.DOFade(0.5f, 0.5f).From().OnComplete(()=>
            {
                callAction.Invoke();
            });
        }
        public void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (viewLock)
                return;
            // Kills the foreground tweens so an unfinished elastic slide-in cannot fight the
            // slide-out.
            DOTween.Kill(foreGround);
            // Slides the foreground down to y -1163 in 0.5 s. The team view is restored and the
            // background fades only after this slide finishes.
            foreGround.transform.DOLocalMoveY(-1163, 0.5f).SetEase(Ease.Linear).OnComplete(() =>
            {
                roleHeadItemListView.DespawnAllItem();

                foreGround.SetActive(false);
                SelectTeamRootView.Instance.background.gameObject.SetActive(true);
                SelectTeamRootView.Instance.foreground.SetActive(true);
                backGround.DOFade(0, 0.5f).OnComplete( () =>
                {
                    // Puts the foreground back at y -83, ready for the next slide-in to start from
                    // its resting place.
                    foreGround.transform.localPosition = new Vector3(foreGround.transform.localPosition.x, -83f,
                        0f);
                    SelectTeamRootView.Instance.ResetView();
                    // Only when hosted by an OfficeView is the general navigation node closed as well,
                    // once this window is despawned, so the office's OnClose does not close it again.
                    bool inOffice = transform.parent.GetComponent<OfficeView>();
                    PoolController.Despawn(transform);
                    if (inOffice)
                    {
                        Singleton<GeneralView>.Instance.CloseCurrentNodeView();//单独相应官舍GeneralView
                    }
                });
                // These steps run as soon as the fade starts, not when it ends. Turning the toggle
                // off raises OnTabToggleChange with isOn false, then every panel is hidden and the
                // flags are cleared.
                tabToggles[tabPanelIndex].toggleComponent.isOn = false;
                for (var i = 0; i < rightLayerPanels.Count; i++)
                {
                    rightLayerPanels[i].SetActive(false);
                }
                InitCharacter = false;
                CurrentShow = null;
            });
        }

        public void OnTabToggleChange(bool isOn, int index)
        {
            string tipStr;
            // Both turning on and turning off pass through the unlock check. For a locked tab the
            // current tab's toggle is turned back on and a warning tip is shown.
            var isUnlock = SelectTeamRootView.Instance.CheckTabUnlocked(index, out tipStr);
            if (!isUnlock)
            {
                tabToggles[tabPanelIndex].toggleComponent.isOn = true;
                TipsUtility.WarningTips(tipStr);
                return;
            }
            PageChange(isOn, rightLayerPanels[index]);
            if (isOn)
            {
                // Only turning on records the tab index, plays the tab sound, refreshes red dots
                // and initialises the panel with the current hero.
                tabPanelIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                // 刷新红点
                UpdateRedDotEvent.Invoke(myHeroModel);
                tabToggles[index].CheckImageSetActive(true);
                rightLayerPanels[index].GetComponent<LayerPanelBase>().InitView(myHeroModel,this);
            }
            else
            {
                tabToggles[index].CheckImageSetActive(false);
            }
        }
        private void PageChange(bool isOn, GameObject obj)
        {
            // Alpha is forced back to 1 because SetLayerPanelAlpha leaves non-selected panels at
            // 0.
            obj.GetComponent<CanvasGroup>().alpha = 1;
            obj.SetActive(isOn);
        }

        void UpdateUI(HeroModel heroModel)
        {
            // Adopts the broadcast hero and redraws only the left-side name, stars, stats and lock
            // icons. The 3D model and tab panels are left untouched.
            myHeroModel = heroModel;
            UpdateAttributeView();
        }

        private void UpdateRedDotUI(HeroModel heroModel)
        {
            // Tabs 2 to 5 take their red dots from the hero's pending upgrade state for quality,
            // star, skill and equipment.
            tabToggles[2].RedDotImageSetActive(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.UpQuality));
            tabToggles[3].RedDotImageSetActive(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.UpStar));
            tabToggles[4].RedDotImageSetActive(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.Skill));
            tabToggles[5].RedDotImageSetActive(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.Equip));
            // The dot of the open tab is then hidden for tabs 2, 3 and 5. For example, with tab 3
            // open and a star-up pending, dot 3 is set on and then off. Tab 4 keeps its dot even
            // while open.
            switch (tabPanelIndex)
            {
                case 2:
                    tabToggles[2].RedDotImageSetActive(false);
                    break;
                case 3:
                    tabToggles[3].RedDotImageSetActive(false);
                    break;
                case 5:
                    tabToggles[5].RedDotImageSetActive(false);
                    break;
            }
        }

        public void UpdatePropertyAndRoleLevel(bool isGradeLevel, AttributeData attributeData, UnityAction callBackAction, AttributeData fakeAttibuteData = null)
        {
            // Level-ups also play the "Char_up" effect at the character for 0.8 s.
            if (isGradeLevel)
            {
                GenerialFX("Char_up", 0.8f);
            }

            for (int i = attributeTweeners.Count; i < 4; i++)
            {
                attributeTweeners.Add(null);
            }

            // Only stats whose increase is above zero are animated. The target is the hero's
            // current value minus the matching fake value. For example, Atk 150 with an increase
            // of 30 and no fake data counts from 120 to 150; a fake Atk of 10 makes it 110 to 140.
            if(attributeData != null)
            {
                
                if(attributeData.CombatRating > 0)
                {
                    SetAttribute(0, myHeroModel.HeroData.CombatRating - (fakeAttibuteData != null ? fakeAttibuteData.CombatRating : 0), attributeData.CombatRating, 0.8f);
                }
                if (attributeData.Atk > 0)
                {
                    SetAttribute(1, myHeroModel.HeroData.Atk - (fakeAttibuteData != null ? fakeAttibuteData.Atk : 0), attributeData.Atk, 0.8f);
                }
                if (attributeData.Hp > 0)
                {
                    SetAttribute(2, myHeroModel.HeroData.Hp - (fakeAttibuteData != null ? fakeAttibuteData.Hp : 0), attributeData.Hp, 0.8f);
                }
                if (attributeData.Def > 0)
                {
                    SetAttribute(3, myHeroModel.HeroData.Def - (fakeAttibuteData != null ? fakeAttibuteData.Def : 0), attributeData.Def, 0.8f);
                }
            }

            // The callback fires after 0.8 s on its own timer, not from the tweens' completion. A
            // null callback only logs an error.
            DOVirtual.DelayedCall(0.8f, () =>
            {
                if(callBackAction != null)
                {
                    callBackAction();
                }                    
                    
                else
                {
                    Debug.LogError("不允许为空！");
                }
            });
        }

        void GenerialFX(string fxName, float time)
        {
            // Loads the effect prefab by resource name, places it at the character anchor and
            // destroys it after the given seconds.
            var fx = Resources.Load<GameObject>(fxName);
            var obj = GameObject.Instantiate(fx) as GameObject;
            obj.transform.SetParent(characterPosition.parent, false);
            obj.transform.localPosition = characterPosition.localPosition;            
            GameObject.Destroy(obj, time);
        }

        void SetAttribute(int index, int endValue, int changeValue, float time)
        {
            // Writes the starting value immediately so the old number never flashes, then kills
            // any running tween for the slot so repeated upgrades restart cleanly.
            propertyItems[index].SetNum((endValue - changeValue).ToString());

            if (attributeTweeners[index] != null)
                DOTween.Kill(attributeTweeners[index]);
            // Slot 0 (combat rating) counts in plain text. The other slots count in green and turn
            // white at the end. (int)x truncates the tweened float, so OnComplete writes the exact
            // end value.
            if(index == 0)
            {
                attributeTweeners[index] = DOTween.To(x => 
                {
                    propertyItems[index].SetNum(((int)x).ToString());
                }, (endValue - changeValue), endValue, time).OnComplete(() =>
                {
                    propertyItems[index].SetNum(endValue.ToString());
                });
            }
            else
            {
                attributeTweeners[index] = DOTween.To(x =>
                {
                    propertyItems[index].SetNum(((int) x).ToString().SetGreenColor());
                }, (endValue - changeValue), endValue, time).OnComplete(() =>
                {
                    propertyItems[index].SetNum(endValue.ToString().SetWhiteColor());
                });
            }         
            
        }       
    }
}
