/*
 * Shows the equipment tab of a hero's attribute view. It has a row of equipment slot buttons and,
 * for the selected piece, its name with rank suffix, icon, level and one raised stat, plus either
 * level-up controls or quality-up cost and materials. InitView must run first: it stores the hero
 * and parent view, selects the first piece and wires the shared slot click event, whose listeners
 * are the slot buttons' highlights and ShowEquipItemSelect. Upgrade handlers call the equipment
 * model with callbacks, play effects and push attribute changes through the parent view. They then
 * raise the static update events, which come back through UpdateUiAction to redraw. The static
 * CharacterAttributeView.viewLock is set during these animations and released later, and slot
 * buttons ignore clicks while it is set.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using DalneLio.Px.Office;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{

    ///<summary>
    ///@introduce 角色层级属性界面的装备层级属性面板
    ///</summary>
    public class EquipLayerPanel : LayerPanelBase
    {
        #region ViewCode
        [SerializeField]
        private Text nameQualityText;

        [SerializeField]
        private Text levelMaxTipText;

        [SerializeField]
        private Image equipIcon;

        [SerializeField]
        private Text equipLevelText;

        [SerializeField]
        private Text equipUpQualityLimitText;

        [SerializeField]
        private Button onceUpgradeButton;

        [SerializeField]
        private CommonCostButton upgradeButton;

        [SerializeField]
        private CommonCostButton enhanceRankButton;

        [SerializeField]
        private GameObject materailItemsObj;

        /// <summary>
        /// Quality-up material slots; ShowMaterails fills them in order from the selected piece's
        /// material list and hides the rest.
        /// </summary>
        [SerializeField]
        [Header("所需材质内容：")]
        private RoleAttributeNeedsMaterailButton[] _attributeNeedsMaterailButtons;

        [System.Serializable]
        private class propertyStruct
        {
            public Image IconImage;
            public Text PropertyText;
        }

        /// <summary>
        /// Stat rows addressed by index in SetProperty; each row is shown or hidden through the
        /// parent of its PropertyText, and only index 0 is written by this class.
        /// </summary>
        [SerializeField]
        private propertyStruct[] propertys = new propertyStruct[] { new propertyStruct(), new propertyStruct() };

        /// <summary>
        /// Slot buttons matched to the hero's EquipModels by position; EquipsInit reads
        /// EquipModels[i] for every button, so that list must have at least as many entries.
        /// </summary>
        [SerializeField]
        [Header("装备内容：")]
        private RoleAttributeEquipItemButton[] quipItems;
        #endregion

        #region PrivateData

        /// <summary>
        /// Hero whose equipment is shown; replaced on every UpdateUiAction.
        /// </summary>
        private HeroModel myHeroModel;

        /// <summary>
        /// Piece whose details fill the panel; the first equipment after InitView, then whatever
        /// ShowEquipItemSelect switches to.
        /// </summary>
        private EquipModel currentSelectEquipModel;

        /// <summary>
        /// Position of the selected slot in quipItems; the upgrade handlers use it to update that
        /// slot's level text and play its effect.
        /// </summary>
        private int currentEquipIndex;

        /// <summary>
        /// Parent view: applies attribute changes through UpdatePropertyAndRoleLevel and is the
        /// parent for the popups created here.
        /// </summary>
        private CharacterAttributeView myCharacterAttributeView;

        //空闲调时间
        private Tween DelayedCallTween;
        #endregion

        #region PublicData
        /// <summary>
        /// Shared by all material buttons; each subscribes its highlight and ShowMaterails adds
        /// ShowGettingResourcePanel, so one click both highlights and opens the source panel.
        /// </summary>
        private MessageEvent<MaterialModel> materialItemClickEvent = new MessageEvent<MaterialModel>();

        /// <summary>
        /// Shared by all slot buttons; invoked with a slot index and its equipment, and heard by
        /// every slot's highlight and by ShowEquipItemSelect.
        /// </summary>
        private MessageEvent<int, EquipModel> equipItemClickEvent = new MessageEvent<int, EquipModel>();

        public int CurrentEquipIndex
        {
            get
            {
                return currentEquipIndex;
            }

        }
        #endregion

        #region InternalMethod
        void Reset()
        {
        }

        public void OnValidate()
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void Awake()
        {
            onceUpgradeButton.onClick.AddListener(OnClickOnceUpgrade);
            upgradeButton.CostButton.onClick.AddListener(OnClickUpgrade);
            enhanceRankButton.CostButton.onClick.AddListener(OnClickEnhanceQuality);
            materialItemClickEvent.RemoveAllListeners();
            equipItemClickEvent.RemoveAllListeners();
        }

        void OnEnable()
        {
            // Static events are subscribed only while enabled; OnDisable removes them, and
            // OnDestroy calls it so a destroyed panel is dropped from the static lists.
            CharacterAttributeView.UpdateRedDotEvent.AddListener(UpdateRedDotAction);
            CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }

        void OnDisable()
        {
            CharacterAttributeView.UpdateRedDotEvent.RemoveListener(UpdateRedDotAction);
            CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }

        void OnDestroy()
        {
            OnDisable();
        }

        void UpdateRedDotAction(HeroModel heroModel)
        {
        }

        /// <summary>
        /// Redraws with the refreshed hero, but currentSelectEquipModel keeps its existing
        /// reference rather than being re-read from the new hero.
        /// </summary>
        void UpdateUiAction(HeroModel heroModel)
        {
            myHeroModel = heroModel;
            UpdateView();
        }

        #endregion

        #region PublicMethod.
        public override void InitView(HeroModel heroModel, CharacterAttributeView characterAttributeView)
        {
            myHeroModel = heroModel;
            myCharacterAttributeView = characterAttributeView;
            // Requires the hero to have at least one equipment entry.
            currentSelectEquipModel = myHeroModel.HeroData.EquipModels[0];
            // Cleared before UpdateView so the slot buttons' listeners, added in EquipsInit, are
            // registered before ShowEquipItemSelect.
            equipItemClickEvent.RemoveAllListeners();
            UpdateView();

            equipItemClickEvent.AddListener(ShowEquipItemSelect);

            // Highlights slot 0 and sets currentEquipIndex to 0; no second redraw happens because
            // the type matches the piece already shown.
            equipItemClickEvent.Invoke(0, currentSelectEquipModel);

            GlobalMessage.Instance.RoleAttributeEquipInited.Invoke(this);
        }

        /// <summary>
        /// Selects a slot from code by the same path as a click, without the viewLock check the
        /// slot button makes; index must be within EquipModels.
        /// </summary>
        public void SetShowEquipItem(int index)
        {
            equipItemClickEvent.Invoke(index, myHeroModel.HeroData.EquipModels[index]);
        }

        void UpdateView()
        {
            // Re-enables everything first so each EquipFullHandle branch only hides what doesn't
            // apply; otherwise elements hidden for a previous piece would stay hidden.
            EnableAllElement();

            EquipsInit();

            int newRankNum = 0;
            // Quality yields a color type and a rank; rank 0 shows the plain name, rank 2 shows
            // "Name +2", both in the quality color.
            QualityType type = DataConvertUtility.IntToQuality(currentSelectEquipModel.Quality, out newRankNum);
            SetProperty(0, currentSelectEquipModel.RaisePropertyType);

            if (newRankNum == 0) {
                nameQualityText.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(type), currentSelectEquipModel.Name);
            } else {
                nameQualityText.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(type), currentSelectEquipModel.Name, newRankNum);
            }

            equipIcon.sprite = Resources.Load<Sprite>(Const.IconEquipPath + currentSelectEquipModel.IconFile);

            equipLevelText.text = string.Format("{0}/{1}", currentSelectEquipModel.Level, currentSelectEquipModel.LevelMax);

            // For example, level 10 of 10 takes the quality-up branch, while 9 of 10 takes the
            // level-up branch.
            bool isFull = currentSelectEquipModel.Level >= currentSelectEquipModel.LevelMax;
            EquipFullHandle(isFull);

        }

        /// <summary>
        /// 装备初始化
        /// </summary>
        void EquipsInit()
        {
            for (int i = 0; i < quipItems.Length; i++) {
                quipItems[i].InitView(i, myHeroModel.HeroData.EquipModels[i], equipItemClickEvent);
            }
        }

        /// <summary>
        ///  神装需要材料创建
        /// </summary>
        void ShowMaterails()
        {
            // Drops the previous piece's handlers before the buttons subscribe again in their
            // InitView.
            materialItemClickEvent.RemoveAllListeners();
            List<MaterialModel> _models = currentSelectEquipModel.QualityUpMaterialList;

            // Only as many buttons as there are materials are shown and refreshed; the material
            // list must not be longer than the button array, and buttons beyond it are hidden.
            for (int i = 0; i < _attributeNeedsMaterailButtons.Length; i++) {
                _attributeNeedsMaterailButtons[i].gameObject.SetActive(i < _models.Count);
            }
            for (int i = 0; i < _models.Count; i++) {
                _attributeNeedsMaterailButtons[i].InitView(_models[i].Id, _models[i].Amount, materialItemClickEvent);
            }

            materialItemClickEvent.AddListener(ShowGettingResourcePanel);
        }

        public void ShowGettingResourcePanel(MaterialModel materialModel)
        {
            // Finds the required amount for the clicked material by Id; with no match it stays 0,
            // and with duplicate Ids the last one wins.
            int num = 0;
            List<MaterialModel> _models = currentSelectEquipModel.QualityUpMaterialList;
            for (int i = 0; i < _models.Count; i++) {
                if (materialModel.Id == _models[i].Id) {
                    num = _models[i].Amount;
                }
            }

            GettingMaterialResourceView.CreatePanel(myHeroModel, materialModel, myCharacterAttributeView.transform, num, true);
        }

        /// <summary>
        ///显示不同装备
        /// </summary>
        /// <param name="index"></param>
        public void ShowEquipItemSelect(int index, EquipModel equipModel)
        {
            currentEquipIndex = index;
            // Redraws only when the equipment type differs from the shown one, so clicking the
            // shown slot only updates the index.
            if (currentSelectEquipModel.EquipType != equipModel.EquipType) {
                currentSelectEquipModel = equipModel;
                UpdateView();
            }
        }

        /// <summary>
        ///提升装备空状态下开启所有界面元素
        /// </summary>
        void EnableAllElement()
        {
            nameQualityText.gameObject.SetActive(true);
            levelMaxTipText.gameObject.SetActive(true);
            onceUpgradeButton.gameObject.SetActive(true);
            upgradeButton.gameObject.SetActive(true);
            enhanceRankButton.gameObject.SetActive(true);
            materailItemsObj.SetActive(true);
        }

        /// <summary>
        /// 装备满级的显示状态处理
        /// </summary>
        /// <param name="isFull"></param>
        void EquipFullHandle(bool isFull)
        {
            if (isFull) {
                // At max level the level-up buttons are hidden; what remains depends on quality.
                onceUpgradeButton.gameObject.SetActive(false);
                upgradeButton.gameObject.SetActive(false);

                // Both quality and level at max: show the all-limit tip and hide quality-up cost,
                // level requirement and materials.
                if (currentSelectEquipModel.Quality == currentSelectEquipModel.QualityMax && currentSelectEquipModel.Level == currentSelectEquipModel.LevelMax) {
                    levelMaxTipText.text = I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/EquipAllLimitState");
                    equipUpQualityLimitText.gameObject.SetActive(false);
                    enhanceRankButton.gameObject.SetActive(false);
                    materailItemsObj.SetActive(false);
                } else {
                    levelMaxTipText.gameObject.SetActive(false);

                    // Cost is white when gold covers it and red otherwise; the button is still set
                    // up with CanOperate either way.
                    string cost = currentSelectEquipModel.QualityUpGoldCost <= SingletonBase<PlayerModel>.Instance.GoldNum ? DataConvertUtility.SetWhiteColor(currentSelectEquipModel.QualityUpGoldCost.ToString()) : DataConvertUtility.SetRedColor(currentSelectEquipModel.QualityUpGoldCost.ToString());
                    enhanceRankButton.Init(null, cost, currentSelectEquipModel.CanOperate, string.Empty);

                    ShowMaterails();

                    // Player below the required level: the requirement text is shown and the
                    // button gets the false cost state.
                    if (SingletonBase<PlayerModel>.Instance.Level < currentSelectEquipModel.QualityUpReqPlayerLevel) {
                        equipUpQualityLimitText.gameObject.SetActive(true);
                        equipUpQualityLimitText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/EquipUpQualityLimitTips"), currentSelectEquipModel.QualityUpReqPlayerLevel);
                        enhanceRankButton.SetCostState(false);
                    } else {
                        equipUpQualityLimitText.gameObject.SetActive(false);
                        enhanceRankButton.SetCostState(true);
                    }
                }
            } else {
                // Not at max level: level-up cost is shown and all quality-up parts are hidden;
                // the tip text is set though its object stays hidden.
                equipUpQualityLimitText.gameObject.SetActive(false);
                levelMaxTipText.gameObject.SetActive(false);

                string cost = currentSelectEquipModel.LevelUpGoldCost <= SingletonBase<PlayerModel>.Instance.GoldNum ? DataConvertUtility.SetWhiteColor(currentSelectEquipModel.LevelUpGoldCost.ToString()) : DataConvertUtility.SetRedColor(currentSelectEquipModel.LevelUpGoldCost.ToString());
                upgradeButton.Init(null,  cost, currentSelectEquipModel.CanOperate, string.Empty);
                enhanceRankButton.gameObject.SetActive(false);

                materailItemsObj.SetActive(false);
                levelMaxTipText.text = I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/EquipLevelLimitState");
            }
        }

        /// <summary>
        /// 设置装备或者英雄属性奠基
        /// </summary>
        /// <param name="index"></param>
        /// <param name="type"></param>
        void SetProperty(int index, PropertyType type)
        {
            // A zero value hides the row; the icon comes from the template list indexed by the
            // enum's integer value.
            float value = currentSelectEquipModel.AttributeData.GetValue(type);
            if (value == 0) {
                propertys[index].PropertyText.transform.parent.gameObject.SetActive(false);
            } else {
                propertys[index].PropertyText.transform.parent.gameObject.SetActive(true);
                string _iconText = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Icon;
                propertys[index].IconImage.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.CharacterAttributeSprite, _iconText));
                propertys[index].PropertyText.text = string.Format("+{0}", value);
            }

        }
        #endregion

        #region EventHandler
        /// <summary>
        ///提升装备一键提升
        /// </summary>
        void OnClickOnceUpgrade()
        {

            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            OnClickOneKeyUpgradeHandle(currentEquipIndex);
        }

        private void OnClickOneKeyUpgradeHandle(int equipIndex)
        {
            // Captured before the request so the animation can count levels up from it.
            int oldLevel = currentSelectEquipModel.Level;
            currentSelectEquipModel.EquipQuickLevelUp((isSuccess, attibuteDatas, tips) => {
                if (isSuccess) {

                    CharacterAttributeView.viewLock = true;

                    // Kills any pending unlock from an earlier upgrade so it cannot release the
                    // lock partway through this animation.
                    if (DelayedCallTween != null) {
                        DelayedCallTween.Kill(false);
                    }
                    // Step i gets its own delta plus the sum of all later deltas; with three
                    // deltas, step 0 gets d1+d2, step 1 gets d2, and step 2 gets an empty sum.
                    for (int i = 0; i < attibuteDatas.Count; i++) {
                        AttributeData oldSumAttributeData = new AttributeData();

                        for (int j = attibuteDatas.Count - 1; j > i; j--) {
                            oldSumAttributeData += attibuteDatas[j];
                        }

                        ContinueUpgradeFx(i, equipIndex, attibuteDatas[i], oldSumAttributeData, oldLevel);
                    }
                    // Unlocks 2 seconds after the steps are scheduled; the true argument makes the
                    // delay ignore time scale.
                    DelayedCallTween = DOVirtual.DelayedCall(2, () => {
                        CharacterAttributeView.viewLock = false;
                    }, true);
                } else {
                    TipsUtility.WarningTips(tips, null);
                }

            });
        }

        void ContinueUpgradeFx(int times, int equipIndex, AttributeData attibuteData, AttributeData oldAttibuteData, int oldLevel)
        {
            // Step delay is times×0.23 s (0, 0.23, 0.46 for three steps); starting from level 5
            // the text shows 6, 7, then 8.
            DOVirtual.DelayedCall(times * 0.23f, () => {
                GenerialFX(equipIcon.transform.parent, "ForceUp", 1.5f);
                equipLevelText.text = string.Format("{0}/{1}", oldLevel + times + 1, currentSelectEquipModel.LevelMax);
                quipItems[equipIndex].SetLevel(oldLevel + times + 1);

                // Once the parent view finishes the attribute update, the slot effect plays and
                // the static events fire, which redraw this panel through UpdateUiAction.
                myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attibuteData, () => {
                    quipItems[equipIndex].ShowUpFx();
                    CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                    CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                }, oldAttibuteData);
            }, true);
        }

        /// <summary>
        /// 提升装备点击升级按钮
        /// </summary>
        void OnClickUpgrade()
        {

            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            OnClickUpgradeHandle(currentEquipIndex);
        }

        private void OnClickUpgradeHandle(int equipIndex)
        {
            // Single level-up; only the first attribute entry of the result is applied.
            currentSelectEquipModel.EquipLevelUp((isSuccess, attibuteData, tips) => {
                if (isSuccess) {

                    CharacterAttributeView.viewLock = true;

                    if (DelayedCallTween != null) {
                        DelayedCallTween.Kill(false);
                    }
                    GenerialFX(equipIcon.transform.parent, "ForceUp", 1.5f);

                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attibuteData[0], () => {
                        quipItems[equipIndex].ShowUpFx();
                        CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                        CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                        // Here the unlock is scheduled 1.5 s after the attribute update completes,
                        // not after the request returns.
                        DelayedCallTween = DOVirtual.DelayedCall(1.5f, () => {
                            CharacterAttributeView.viewLock = false;
                        }, true);
                    }, null);


                } else {
                    TipsUtility.WarningTips(tips, null);
                }
            });
        }

        /// <summary>
        /// Loads a prefab by name from Resources, places it as a sibling of the given transform at
        /// its local position, and destroys it after the given seconds.
        /// </summary>
        void GenerialFX(Transform position, string fxName, float time)
        {
            GameObject _fxObj = Resources.Load<GameObject>(fxName);
            GameObject _tempObj = Instantiate(_fxObj);
            _tempObj.transform.SetParent(position.parent, false);
            _tempObj.transform.localPosition = position.localPosition;
            Destroy(_tempObj, time);
        }

        /// <summary>
        /// 提升装备属性品质
        /// </summary>
        void OnClickEnhanceQuality()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);

            currentSelectEquipModel.EquipQualityUp((isSuccess, attibuteData, tips) => {
                if (isSuccess) {
                    CharacterAttributeView.viewLock = true;
                    // The result window is parented to the parent view; the events fire and the
                    // lock is released in the same callback, with no delay.
                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attibuteData, () => {
                        GameObject resultWindowObj = Resources.Load<GameObject>(Const.RoleItemUpgradeResultWindow);
                        GameObject tempResultObj = Instantiate(resultWindowObj);
                        tempResultObj.transform.SetParent(myCharacterAttributeView.transform, false);
                        tempResultObj.GetComponent<RoleEquipQualityResultWindow>().InitView(myHeroModel, currentSelectEquipModel, attibuteData);
                        CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                        CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                        CharacterAttributeView.viewLock = false;
                    }, null);
                } else {
                    TipsUtility.WarningTips(tips, null);
                }
            });
        }
        #endregion
    }
}
