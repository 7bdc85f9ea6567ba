/*
 * Shows the player's team screen: one selected hero with its model, name, stars, equipment, red
 * dots and a right-hand detail panel, plus a row of head items for the team slots. OnOpen plays
 * the opening animation, caches the team and builds the head items, then invokes
 * ClickChangeRoleItemEvent with the first hero's id. ClickChangeRoleUI handles that event by
 * making the hero current, finding its slot and calling UpdataView. The change dialog and OnResume
 * also go through that event or UpdataView. The RoleAttributeEquipInited listener passes the
 * clicked equipment slot to the equipment panel once and then unsubscribes.
 */
using DG.Tweening;

using DalneLio.Px.Item;

using System.Collections.Generic;

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


namespace DalneLio.Px
{

    /// <summary>
    /// 角色Ui根节点
    /// </summary>
    public class StrongestTeamRootView : NodeView
    {
        [SerializeField]
        private GameObject foreGround;
        [SerializeField]
        private CanvasGroup backGround;

        public Transform rolePosition;

        public int roleLayer;


        public Text TotalCombatRatingText;

        public Text NameText;

        public Image TypeImage;

        public Button ChangeButton;

        public Button StrenthButton;

        public Button CloseButton;

        public GameObject StrenthButtonRedPoint;

        public GameObject equipLockNode;

        public GameObject[] Stars;


        public GameObject[] EquipRedPoints;

        public ItemIcon[] EquipItems;


        public StrongestTeamRoleHeadItemView[] RoleHeadItemViews;


        public StrongestTeamRightPanel RightPanelView;
        private HeroModel currentHeroModel;
        private GameObject currentRoleObj;
        /// <summary>
        /// Shared with every head item through InitItemView; invoking it with a hero id switches
        /// the shown hero.
        /// </summary>
        private MessageEvent<int> ClickChangeRoleItemEvent = new MessageEvent<int>();
        private TeamModel PlayerCorps;
        /// <summary>
        /// Team slot of the shown hero; the change button replaces the hero in this slot.
        /// </summary>
        private int currentShowTeamIndex;

        /// <summary>
        /// Last clicked equipment slot, passed to the equipment panel when that panel reports it
        /// has been built.
        /// </summary>
        private int clickEquipIndex;


        private static StrongestTeamRootView _instance;

        public static StrongestTeamRootView Instance 
        {
            get
            {
                if (_instance == null)
                {
                    // Found in the scene on first access and cached. OnDestroy clears the cache so
                    // a later view gets looked up again.
                    _instance = FindObjectOfType(typeof(StrongestTeamRootView)) as StrongestTeamRootView;

                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(StrongestTeamRootView) +
                       " is needed in the scene, but there is none.");
                    }
                }

                return _instance;
            }
        }


        public void OnDestroy()
        {
            _instance = null;
        }
        private void Awake()
        {
            this.GetComponent<Canvas>().worldCamera = Camera.main;
            ChangeButton.onClick.AddListener(() =>
            {
                // The index is read at click time, so it follows whichever hero is shown at that
                // moment.
                ChangeButtonClickHandle(currentShowTeamIndex);
            });

            StrenthButton.onClick.AddListener(StrenthButtonClickHandle);

            CloseButton.onClick.AddListener(OnCloseButtonClick);

        }


        public void UpdataView()
        {
            // Nothing is drawn until a hero has been chosen through ClickChangeRoleUI.
            if (currentHeroModel == null) return;

            TotalCombatRatingText.text = PlayerCorps.Rating.ToString();

            TypeImage.sprite = Resources.Load<Sprite>(Const.CharacterTypeSprite + currentHeroModel.HeroTemplate.TypeTemplate.Icon);

            InitRoleObject();

            ShowName();

            ShowStar();

            ShowEquip();

            ShowFeatureItems();

         


            RightPanelView.InitItemView(currentHeroModel, SeeDetialButtonClick, SeeKarmaButtonClick);

            ShowRedPoint();
        }





        private void OnEnable()
        {
            // When the view is re-enabled with a hero already chosen, the equipment listener is
            // registered again and the view is refreshed.
            if (this.currentHeroModel != null)
            {
                SingletonBase<GlobalMessage>.Instance.RoleAttributeEquipInited.RemoveAllListeners();
                SingletonBase<GlobalMessage>.Instance.RoleAttributeEquipInited.AddListener(RoleAttributeEquipInited);
                this.UpdataView();
            }
        }

        private void RoleAttributeEquipInited(EquipLayerPanel equipView)
        {
            equipView.SetShowEquipItem(this.clickEquipIndex);
            // The listener removes itself, so only the first panel build after a click receives
            // the slot.
            SingletonBase<GlobalMessage>.Instance.RoleAttributeEquipInited.RemoveAllListeners();
        }

        private void InitRoleObject()
        {
            // The previous model has its tweens killed and is destroyed before the new hero's
            // prefab is created.
            if (currentRoleObj)
            {
                DOTween.Kill(currentRoleObj);
                Destroy(currentRoleObj);
            }

            GameObject obj = Resources.Load<GameObject>(Const.CharacterPrefab + currentHeroModel.HeroTemplate.Prefab);

            currentRoleObj = Instantiate(obj) as GameObject;
            currentRoleObj.transform.SetParent(rolePosition.parent, false);
            currentRoleObj.transform.localPosition = rolePosition.localPosition;
            // The scale is rolePosition's scale times the template Scale read as a percentage.
            // Example: Scale 80 gives 0.8 times rolePosition's scale.
            currentRoleObj.transform.localScale = rolePosition.localScale * currentHeroModel.HeroTemplate.Scale * 0.01f;
            currentRoleObj.GetComponent<Renderer>().sortingOrder = roleLayer;
            //点击播放动画
            ClickRoleSwitchAnimation clickRoleSwitch = currentRoleObj.GetComponent<ClickRoleSwitchAnimation>();
            if (!clickRoleSwitch)
            {
                clickRoleSwitch = currentRoleObj.AddComponent<ClickRoleSwitchAnimation>();
            }
            // Calls the component's click handler once, directly, as soon as the model appears.
            clickRoleSwitch.OnMouseDown();
        }


        private void ShowName()
        {

            int star = 0;
            // The quality count is split into a quality and a star bonus, and the name is coloured
            // by quality either way. A bonus of 2 shows as "Name +2"; a bonus of 0 shows just the
            // name.
            QualityType qualityType = currentHeroModel.HeroData.QualityCount.IntToQuality(out star);
            if (star == 0)
            {
                NameText.text = currentHeroModel.HeroTemplate.Name.SetStringColor(qualityType.QualityToColor());
            }
            else
            {
                NameText.text = string.Format("{0} +{1}", currentHeroModel.HeroTemplate.Name, star).SetStringColor(qualityType.QualityToColor());
            }
        }


        private void ShowStar()
        {
            for (int i = 0; i < Stars.Length; i++)
            {
                Stars[i].SetActive(true);
                // Stars with an index below StarCount are shown. Example: StarCount 3 with five
                // stars shows the first three.
                if (i >= currentHeroModel.HeroData.StarCount)
                {
                    Stars[i].gameObject.SetActive(false);
                }
                else
                {
                    Stars[i].gameObject.SetActive(true);
                }
            }
        }

        private void ShowEquip()
        {

            EquipModel[] equips = currentHeroModel.HeroData.EquipModels;
            string tips = null;

            bool isEquipUnlock = GetEquipUnlockState(out tips);
            this.equipLockNode.gameObject.SetActive(!isEquipUnlock);
            // Equips and EquipRedPoints must have at least as many entries as EquipItems. A red
            // point needs both an operable equip and the equipment feature unlocked, and locked
            // slots are greyed out.
            for (int i = 0; i < EquipItems.Length; i++)
            {
                InitEquipItem(EquipItems[i], equips[i], i);
                EquipRedPoints[i].SetActive(equips[i].CanOperate && isEquipUnlock);

                if (!isEquipUnlock)
                {
                    EquipItems[i].gameObject.SetChildUIToGrayColor();
                }
                else
                {
                    EquipItems[i].gameObject.SetChildUIToNormalColor();
                }
            }
        }

        private void InitEquipItem(ItemIcon item, EquipModel model, int index)
        {

            // The index arrives as a parameter, so each item's click handler keeps its own slot.
            item.Init(model, false, () => { this.EquipButtonClickHandle(index); });
        }

        private bool GetEquipUnlockState(out string tips)
        {
            return SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.EquipLable, out tips);
        }


        private void ShowFeatureItems()
        {
            // Old listeners are cleared before the head items are re-initialised with the event,
            // and ClickChangeRoleUI is added last.
            ClickChangeRoleItemEvent.RemoveAllListeners();
            // The list can hold null entries for empty slots and must be at least as long as
            // RoleHeadItemViews.
            List<HeroModel> hroList = PlayerCorps.NullableHeros;
            for (int i = 0; i < RoleHeadItemViews.Length; i++)
            {
                RoleHeadItemViews[i].InitItemView(hroList[i], i, ClickChangeRoleItemEvent);
            }
            ClickChangeRoleItemEvent.AddListener(ClickChangeRoleUI);
        }

        private void ShowRedPoint()
        {
            StrenthButtonRedPoint.SetActive(RedDotManager.GetHeroRedDot(currentHeroModel.Id));
        }

        // 查看详情按钮
        private void SeeDetialButtonClick()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails, new CharacterDetailsWindowOpenParam(currentHeroModel, false));
        }

        // 羁绊按钮
        private void SeeKarmaButtonClick()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails, new CharacterDetailsWindowOpenParam(currentHeroModel, true));
        }

        public void ChangeButtonClickHandle(int teamIndex)
        {
            // Ids of heroes already in the team are passed to the team selection view, together
            // with an Unlocked filter, the sort rules and a selection count of 1.
            List<int> buzhenModels = new List<int>();
            for (int i = 0; i < PlayerCorps.NullableHeros.Count; i++)
            {
                if (PlayerCorps.NullableHeros[i] != null)
                {
                    buzhenModels.Add(PlayerCorps.NullableHeros[i].Id);
                }
            }
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam,
             SelectTeamRootView.CreateParam(new HeroGlobalStatus[] { HeroGlobalStatus.Unlocked },
            new HeroGlobalStatus[0],
            new HeroSortRule[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id },
            (int selectID) =>
            {
                OnChooseFinish(teamIndex, selectID);
            }, buzhenModels.ToArray(), 1));
        }


        private void OnChooseFinish(int teamIndex, int selectID)
        {

            // A negative id means no hero was chosen, so nothing is sent.
            if (selectID < 0) return;
            SingletonBase<PlayerModel>.Instance.TeamSelect(
                  teamIndex,
                  selectID,
                  delegate (ResponseInfo responsInfo)
                  {
                      if (responsInfo.Status == RequestStatus.SUCCESS)
                      {

                          this.ShowFeatureItems();
                          // After the server accepts the change, the head items are rebuilt and
                          // the new hero is made current through the shared event.
                          this.ClickChangeRoleItemEvent.Invoke(selectID);
                      }
                      else
                      {
                          TipsUtility.WarningTips(responsInfo.Msg);
                      }
                  }

                );
        }


        private void StrenthButtonClickHandle()
        {

            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Office, DalneLio.Px.Office.OfficeView.CreateParam(currentHeroModel.Id, CharFuncEnum.Details,EnterAttrributeUI.Attribute));
        }

        // index 装备
        private void EquipButtonClickHandle(int index)
        {
            clickEquipIndex = index;
            string tips;
            bool isEquipUnlock = GetEquipUnlockState(out tips);
            // The equipment view opens only when the feature is unlocked; otherwise the unlock tip
            // is shown.
            if (isEquipUnlock)
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Office, DalneLio.Px.Office.OfficeView.CreateParam(currentHeroModel.Id, CharFuncEnum.Equip,EnterAttrributeUI.Attribute));
                
            else
                TipsUtility.WarningTips(tips);
        }

        public void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
            this.PlayerCorps = SingletonBase<PlayerModel>.Instance.PlayerCorps;
            ShowFeatureItems();

            // The first slot must hold a hero, because its id selects the hero shown on open.
            ClickChangeRoleItemEvent.Invoke(PlayerCorps.NullableHeros[0].Id);

            SingletonBase<GlobalMessage>.Instance.RoleAttributeEquipInited.RemoveAllListeners();
            SingletonBase<GlobalMessage>.Instance.RoleAttributeEquipInited.AddListener(RoleAttributeEquipInited);
        }

        public override void OnResume(UnityAction callback)
        {
            // The callback runs before the refresh, and UpdataView does nothing if no hero is
            // selected.
            callback.SafeInvoke();
            UpdataView();
        }

        private void ClickChangeRoleUI(int roleID)
        {
            currentHeroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(roleID);
            // If roleID is not in the team, currentShowTeamIndex keeps its previous value.
            for (int i = 0; i < PlayerCorps.NullableHeros.Count; i++)
            {
                if (PlayerCorps.NullableHeros[i] != null)
                {
                    if (PlayerCorps.NullableHeros[i].Id == roleID)
                    {
                        currentShowTeamIndex = i;
                        break;
                    }
                }
            }
            UpdataView();
        }

        public override void OnClose(UnityAction callback)
        {
            // Closing drops the listener and the current hero, so OnEnable will not refresh a
            // stale hero. It then destroys the model and plays the closing animation.
            SingletonBase<GlobalMessage>.Instance.RoleAttributeEquipInited.RemoveAllListeners();
            currentHeroModel = null;
            Destroy(currentRoleObj);
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }
    }
}
