/*
 * Lets the player spend experience potions on a hero and animates the result. UpgradeLayerPanel
 * builds a MiscModel for each potion slot, where slot i holds item id 4 + i, and binds each
 * UpgradeExpPotionItem to itself. Every use is applied to the hero locally at once and counted in
 * itemUseNums. The counts are sent to the server as one batch when the panel is disabled or
 * another hero is shown, and are merged back if the request fails. Level-ups animate one level at
 * a time, and CharacterAttributeView.viewLock stays set from an accepted use until that chain
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// A single potion slot. A click uses one potion, a held press repeats uses at a shrinking
    /// interval, and an empty slot acts as a buy button instead.
    /// </summary>
    [RequireComponent(typeof(LongPress))]
    public class UpgradeExpPotionItem : MonoBehaviour
    {
        [SerializeField] private Image contentImage;    //升级药剂图像;
        [SerializeField] private Image addImage;    //添加添加按钮;
        [SerializeField] private Image bgImage;    //背景图像;
        [SerializeField] private Text numText;  //升级药剂个数;
        [SerializeField] private Text functionText; //升级药剂增加经验值;
        [SerializeField] private LongPress longPressButton; //升级药剂点击按钮;
        private UpgradeLayerPanel myUpgradeLayerPanel;
        /// <summary>
        /// True when the amount is zero or less; clicks and long presses then lead to purchase
        /// instead of use.
        /// </summary>
        private bool isAddState;   //是否点击添加状态;
        private Item.MiscModel myMiscModel;   //物品模型;
        /// <summary>
        /// Interval between repeated uses while the slot is held. Update shortens it, and OnPointUP
        /// restores it to timeSpanMax.
        /// </summary>
        private float timeSpan = 0.4f;   //触发延时时间;
        private float timeSpanMax = 0.4f;   //触发延时时间最大值;
        private float timeSpanMin = 0.03f;  //触发延时时间最小值;
        /// <summary>
        /// Time accumulated since the last repeated use.
        /// </summary>
        private float timeVariable; //延时累计时间;
        /// <summary>
        /// True while a long press on a non-empty slot is active.
        /// </summary>
        private bool isCan = false; //是否可以触发;

        /// <summary>
        /// Editor reset hook that links the required LongPress on the same object.
        /// </summary>
        private void Reset()
        {
            longPressButton = GetComponent<LongPress>();
        }

        public void OnValidate()
        {

        }

        private void Awake()
        {
            //升级药剂按钮点击;
            longPressButton.onClick.AddListener(OnExpPotionItemClick);
            //升级药剂按钮长按;
            longPressButton.onLongPress.AddListener(OnExpPotionItemLongPress);
            //升级药剂按钮抬起;
            longPressButton.onPointUP.AddListener(OnPointUP);
            //添加药剂按钮点击;
            addImage.GetComponent<Button>().onClick.AddListener(OnAddButtonClick);
        }

        /// <summary>
        /// Must be called before any click. It sets the owner panel, loads the icon and quality
        /// background, and shows the experience value from ExpItemTemplateDic for this id, then
        /// updates the count.
        /// </summary>
        public void InitItem(UpgradeLayerPanel upgradeLayerPanel, Item.MiscModel miscModel)
        {
            myMiscModel = miscModel;
            myUpgradeLayerPanel = upgradeLayerPanel;

            contentImage.sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(string.Format("{0}{1}", Const.IconMiscPath, miscModel.IconFile));
            bgImage.sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(string.Format("{0}{1}", Const.QualityItemSprite, miscModel.Quality));

            functionText.text = string.Format(TxtConst.OfficeMiscItemFunc, SingletonBase<TemplateCenter>.Instance.ExpItemTemplateDic[miscModel.Id].Exp);

            UpdateRemainingNum(miscModel);
        }

        /// <summary>
        /// When the amount reaches zero or less, repeating stops and the slot enters add state, so
        /// later presses go to purchase.
        /// </summary>
        public void UpdateRemainingNum(Item.MiscModel miscModel)
        {
            myMiscModel = miscModel;

            if (myMiscModel.Amount <= 0)
            {
                isCan = false;
            }

            isAddState = myMiscModel.Amount <= 0;

            addImage.gameObject.SetActive(isAddState);

            numText.text = string.Format("{0}", myMiscModel.Amount);
        }

        private void OnExpPotionItemClick(GameObject obj)
        {
            if (isAddState)
            {
                OnAddButtonClick();
            }
            else
            {
                myUpgradeLayerPanel.OnExpPotionItemClick(myMiscModel.Id);
            }
        }

        /// <summary>
        /// A long press only starts repeating; the uses themselves are fired from Update.
        /// </summary>
        private void OnExpPotionItemLongPress(GameObject obj)
        {
            if (isAddState)
            {
                isCan = false;
            }
            else
            {
                isCan = true;
            }
        }
        /// <summary>
        /// Releasing resets the interval, so the next hold starts slow again.
        /// </summary>
        private void OnPointUP(GameObject obj)
        {
            timeSpan = timeSpanMax;
            isCan = false;
        }
        /// <summary>
        /// While held, fires UseExpMis each time the accumulated time reaches timeSpan, then cuts
        /// the interval by 0.05 while it is still at least 0.03. The interval runs 0.4, 0.35, 0.3
        /// down to 0.05, then about zero, after which a use fires every frame until release or the
        /// slot empties.
        /// </summary>
        private void Update()
        {
            if (isCan)
            {
                timeVariable += Time.deltaTime;
                if (timeVariable >= timeSpan)
                {
                    timeVariable = 0;
                    myUpgradeLayerPanel.UseExpMis(myMiscModel.Id);

                    if (timeSpan >= timeSpanMin)
                    {
                        timeSpan -= 0.05f;
                    }
                }
            }
        }

        private void OnAddButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            myUpgradeLayerPanel.OnAddButtonClick(myMiscModel.Id);
        }
    }

    /// <summary>
    /// Hero experience panel shown inside a CharacterAttributeView. That view is passed in through
    /// InitView and used for level previews and as the purchase dialog's parent.
    /// </summary>
    public class UpgradeLayerPanel : LayerPanelBase
    {
        [SerializeField] private Slider expSlider;  //经验条;
        [SerializeField] private Text expText;  //经验文本数值;
        [SerializeField] private Text levelText;    //角色等级;
        [SerializeField] private GameObject levelMaxText;   //经验最大值提醒;
        [SerializeField] private UpgradeExpPotionItem[] upgradeExpPotionItems;  //升级药剂;
        [SerializeField] private LongPress[] ItemButtons;   //添加防具增加经验;
        private Office.CharacterAttributeView myCharacterAttributeView;
        public HeroModel myHeroModel;
        /// <summary>
        /// Level currently shown by the animation chain. It starts at the pre-use level and rises
        /// by one on each recursion of UpLevelHandle.
        /// </summary>
        private int roleOldLevel;  //玩家人物旧等级;
        /// <summary>
        /// Number of levels animated so far in the current chain; used to drop the trailing entries
        /// of the attribute change list.
        /// </summary>
        private int upLevelNum; //升级临时记录;

        /// <summary>
        /// Maps an item id to the number of uses not yet sent to the server. It is cleared when a
        /// batch is sent.
        /// </summary>
        private Dictionary<int, int> itemUseNums = new Dictionary<int, int>();    //物品使用数量记录;

        #region 初始化--OnValidate--OnDestroy
        /// <summary>
        /// Editor reset hook. ItemButtons collects every LongPress in the children, including those
        /// on the potion slots.
        /// </summary>
        private void Reset()
        {
            expSlider = transform.Find("RoleExp/Slider").GetComponent<Slider>();
            expText = transform.Find("RoleExp/Slider/valueText").GetComponent<Text>();

            upgradeExpPotionItems = GetComponentsInChildren<UpgradeExpPotionItem>();
            ItemButtons = GetComponentsInChildren<LongPress>();

        }

        public void OnValidate()
        {

        }

        /// <summary>
        /// Sends pending uses before the listener is removed, so hiding the panel does not drop
        /// uses that were already counted.
        /// </summary>
        private void OnDisable()
        {
            HeroExpUpHandle();
            Office.CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }

        /// <summary>
        /// Copies and clears the pending counts before the request, so uses made while it is in
        /// flight form a new batch. On failure, the copied counts are added back on top of any
        /// newer ones, but only if the same hero is still shown; otherwise they are discarded.
        /// Either way, the head list's fake level is set to the current hero's level.
        /// </summary>
        private void HeroExpUpHandle()
        {
            if (itemUseNums.Count > 0)
            {
                Dictionary<int, int> sentUseNums = new Dictionary<int, int>(itemUseNums);
                HeroModel sentHeroModel = myHeroModel;
                itemUseNums.Clear();
                myHeroModel.HeroExpUp(sentUseNums.Keys.ToList(), sentUseNums.Values.ToList(),
                    (bool isSuccess, string tips) =>
                    {
                        //扰乱:升级了这里会强制刷新等级显示导致升级时颜色变灰的效果失效(操作顺序问题,暂时修复，最好修改调用链逻辑);
                        myCharacterAttributeView.roleHeadItemListView.SetSelectRoleHeadItemFakeLevel(myHeroModel.HeroData.Level);

                        if (!isSuccess)
                        {
                            if (myHeroModel != null && sentHeroModel.Id == myHeroModel.Id)
                            {
                                foreach (KeyValuePair<int, int> pair in sentUseNums)
                                {
                                    int pending;
                                    itemUseNums.TryGetValue(pair.Key, out pending);
                                    itemUseNums[pair.Key] = pending + pair.Value;
                                }
                            }
                            TipsUtility.WarningTips(tips);
                        }
                    });
            }
        }

        private void OnEnable()
        {
            Office.CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }

        private void OnDestroy()
        {
            Office.CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }

        private void UpdateRedDotAction(HeroModel heroModel)
        {
        }

        #endregion
        #region 事件绑定处理UpdateUiAction
        private void UpdateUiAction(HeroModel heroModel)
        {
            UpdateView(heroModel);
        }

        #endregion

        #region 初始化--InitView--UpdateView--OnAddButtonClick
        /// <summary>
        /// When switching to a different hero, pending uses are flushed first while myHeroModel
        /// still refers to the old hero, so they are charged to that hero.
        /// </summary>
        public override void InitView(HeroModel heroModel, Office.CharacterAttributeView characterAttributeView)
        {
            myCharacterAttributeView = characterAttributeView;

            //更换角色;
            if (myHeroModel != null && myHeroModel.Id != heroModel.Id)
            {
                HeroExpUpHandle();
            }

            UpdateView(heroModel);
        }

        private void UpdateView(HeroModel heroModel)
        {
            myHeroModel = heroModel;

            levelText.text = string.Format(TxtConst.CharLevel, myHeroModel.HeroData.Level);

            // The slider uses MaxExp - 1 as its full mark. With MaxExp 100, CurrentExp 99 fills
            // the bar and shows the cap notice, while 98 gives about 0.99.
            expSlider.value = myHeroModel.HeroData.CurrentExp * 1.0f / (myHeroModel.HeroData.MaxExp - 1);   //经验条;

            expText.text = string.Format("{0}/{1}", myHeroModel.HeroData.CurrentExp, myHeroModel.HeroData.MaxExp);    //经验值文本;

            //初始化升级药剂列表;
            for (int i = 0; i < upgradeExpPotionItems.Length; i++)
            {
                // Slot i shows item id 4 + i with the bag's current amount; UseExpMis maps back to
                // the slot with itemID - 4.
                int id = 4 + i;
                Item.MiscModel miscModel = Item.MiscModel.Create((Items)id, SingletonBase<Item.BagModel>.Instance.GetItem(id, ItemType.Misc).Amount);
                upgradeExpPotionItems[i].InitItem(this, miscModel);
            }

            //最大等级判断;
            if (myHeroModel.HeroData.Level >= myHeroModel.HeroData.MaxExpLevel)
            {
                // At max level the cap notice replaces the experience text.
                levelMaxText.SetActive(true);
                //当角色等级升到30级时，应该是LV30，而不是LV30/LV30;
                expText.gameObject.SetActive(false);
            }
            else
            {
                //经验槽判断;
                levelMaxText.SetActive(myHeroModel.HeroData.CurrentExp >= myHeroModel.HeroData.MaxExp - 1);
                expText.gameObject.SetActive(myHeroModel.HeroData.CurrentExp < myHeroModel.HeroData.MaxExp - 1);
            }
        }

        /// <summary>
        /// Locks the attribute view for one use. Each refusal clears the lock, while an accepted
        /// use leaves it set until the last step of UpLevelHandle clears it.
        /// </summary>
        public void UseExpMis(int itemID)
        {
            Office.CharacterAttributeView.viewLock = true;
            if (myHeroModel.HeroData.Level >= myHeroModel.HeroData.MaxExpLevel)
            {
                TipsUtility.WarningTips(TxtConst.OfficeCharExpMax);
                Office.CharacterAttributeView.viewLock = false;
                return;
            }

            // A hero with full experience cannot go past the player's level, so the use is refused
            // when the hero's level is already at or above it.
            if (myHeroModel.HeroData.CurrentExp >= myHeroModel.HeroData.MaxExp - 1 && myHeroModel.HeroData.Level >= SingletonBase<PlayerModel>.Instance.Level)
            {
                TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/RoleExpAllLimit"));
                Office.CharacterAttributeView.viewLock = false;
                return;
            }

            roleOldLevel = myHeroModel.HeroData.Level;

            List<AttributeData> changeAttributeData;
            // Applies the potion locally. The server only learns of it through the batch sent by
            // HeroExpUpHandle.
            myHeroModel.UseExpItem(itemID, out changeAttributeData);

            Item.MiscModel miscModel = Item.MiscModel.Create((Items)itemID, SingletonBase<Item.BagModel>.Instance.GetItem(itemID, ItemType.Misc).Amount);
            upgradeExpPotionItems[itemID - 4].UpdateRemainingNum(miscModel);

            // Counts this use toward the next batch.
            if (itemUseNums.ContainsKey(itemID))
            {
                itemUseNums[itemID]++;
            }
            else
            {
                itemUseNums.Add(itemID, 1);
            }

            // Resets the per-chain level counter before the animation chain starts.
            upLevelNum = 0;

            UpLevelHandle(changeAttributeData);
        }

        /// <summary>
        /// Animates one level per call. While the hero's level is above roleOldLevel, it raises
        /// roleOldLevel and upLevelNum, fills the bar, and asks the attribute view to update,
        /// passing a callback that re-enters this method. Once the levels match, it tweens to the
        /// final experience ratio, fires the red dot and UI events, and clears viewLock. Going from
        /// level 5 to 7, the calls see 5 and then 6 and animate two fills; the third call ends the
        /// chain.
        /// </summary>
        private void UpLevelHandle(List<AttributeData> changeAttributeData)
        {
            levelText.text = string.Format(TxtConst.CharLevel, roleOldLevel);   //角色等级变化;
            //情况1:升级;
            myCharacterAttributeView.roleHeadItemListView.SetSelectRoleHeadItemFakeLevel(roleOldLevel);
            if (myHeroModel.HeroData.Level > roleOldLevel)
            {
                roleOldLevel++;
                upLevelNum++;
                // If a previous level left the bar full, the fill starts again from empty.
                if (expSlider.value == 1)
                {
                    DOTween.To(x =>
                    {
                        expSlider.value = x;
                        expText.text = string.Format("{0}/{1}",
                            (int)(SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel) * x),
                            SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel));
                    }, 0f, 1, 0.05f).OnComplete(() =>
                      {
                          //测试Log保留;
                          Debug.Log("roleOldLevel" + roleOldLevel);

                          // Sums all but the last upLevelNum change entries. With 4 entries and
                          // upLevelNum 1, it adds entries 0 to 2.
                          AttributeData newAttributeData = new AttributeData();
                          for (int i = 0; i < changeAttributeData.Count - upLevelNum; i++)
                          {
                              newAttributeData += changeAttributeData[i];
                          }
                          //属性预览更新;
                          myCharacterAttributeView.UpdatePropertyAndRoleLevel(true, changeAttributeData[0], null, newAttributeData);
                      });
                }
                else
                {
                    DOTween.To(x =>
                    {
                        expSlider.value = x;   //经验条;

                        expText.text = string.Format("{0}/{1}",
                            (int)(SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel) * x),
                            SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel));
                    }, expSlider.value, 1, 0.05f).OnComplete(() =>
                      {
                          //测试Log保留;
                          Debug.Log("roleOldLevel" + roleOldLevel);

                          // Same sum as in the full-bar branch.
                          AttributeData newAttributeData = new AttributeData();
                          for (int i = 0; i < changeAttributeData.Count - upLevelNum; i++)
                          {
                              newAttributeData += changeAttributeData[i];
                          }
                          //属性预览更新;
                          myCharacterAttributeView.UpdatePropertyAndRoleLevel(true, changeAttributeData[0], null, newAttributeData);
                      });

                }

                myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, null, () =>
                {
                    UpLevelHandle(changeAttributeData);
                });

            }
            else//情况2:未升级;
            {
                // Starts from zero when a level-up left the bar full, otherwise from the current
                // fill, and ends at CurrentExp / MaxExp.
                float previousValue = 0;
                if (expSlider.value != 1)
                {
                    previousValue = expSlider.value;
                }

                levelText.text = string.Format(TxtConst.CharLevel, roleOldLevel);//角色等级才正确显示
                DOTween.To(x =>
                {
                    expSlider.value = x;   //经验条;

                    expText.text = string.Format("{0}/{1}",
                        (int)(SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel) * x),
                        SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel));

                }, previousValue, myHeroModel.HeroData.CurrentExp * 1.0f / myHeroModel.HeroData.MaxExp, 0.05f).OnComplete(() =>
                      {
                          //测试Log保留;
                          Debug.Log("roleOldLevel" + roleOldLevel);

                          // These events end the chain; UpdateUiAction then redraws the panel
                          // through UpdateView.
                          Office.CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                          Office.CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                          Office.CharacterAttributeView.viewLock = false;
                      });
            }
        }

        public void OnExpPotionItemClick(int itemID)
        {
            UseExpMis(itemID);
        }

        /// <summary>
        /// Refuses when the player is below the goods' required level; otherwise opens the purchase
        /// dialog under the attribute view.
        /// </summary>
        public void OnAddButtonClick(int itemID)
        {
            GoodsData data = GoodsData.Create(SingletonBase<TemplateCenter>.Instance.GoodsTemplateDic[Articles.ITEM][itemID]);

            if (SingletonBase<PlayerModel>.Instance.Level < data.ReqLevel)
            {
                TipsUtility.WarningTips(ErrorConst.PlayerLevelNeedHint(data.ReqLevel));
                return;
            }

            GameObject purchaseMiscWindow = UnityEngine.Resources.Load<GameObject>("Office/PurchaseMiscDialog");
            GameObject purchaseMiscWindowGo = UnityEngine.Object.Instantiate(purchaseMiscWindow);
            purchaseMiscWindowGo.transform.SetParent(myCharacterAttributeView.transform, false);
            purchaseMiscWindowGo.transform.localPosition = Vector3.zero;
            purchaseMiscWindowGo.GetComponent< StorePurchaseMiscWindow>().InitWindowByStoreItemData(data, () =>
            {
                // Removing before adding leaves a single listener even if one was already
                // registered. The events then refresh the counts and red dots for the current
                // hero.
                Office.CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
                Office.CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
                Office.CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                Office.CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
            });

        }
        #endregion
    }
}
