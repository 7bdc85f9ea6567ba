/*
 * Drives the hero's experience panel: the golden men for quality, the rank name and colour, the
 * level, the experience bar, and one slot per required potion. A tap or a long-press repeat from a
 * slot reaches UseExpMis. It applies the potion to the hero data, refreshes that slot, counts the
 * use in itemUseNums for the info window's batch report, and then animates the bar one level at a
 * time in UpLevelHandle. The static HollywoodHeroInfoWindow.viewLock stays set from a use until
 * the last bar tween ends, so the close button is ignored during the animation.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DalneLio;
using DalneLio.Px.Item;


namespace DalneLio.Px
{
    public class HollywoodAttributeHandleView : MonoBehaviour
    {
        public Text _RankText;
        public GameObject[] _goldenManObjs;

        [SerializeField]
        private Slider expSlider;
        [SerializeField]
        private Text expText;
        [SerializeField]
        private Text levelText;
        [SerializeField]
        private GameObject levelMaxText;
        [SerializeField]
        private HollywoodMiscItemView[] miscItemViews;

        /// <summary>
        /// Static, shared with the info window. Each report takes the counts out as it is sent; a
        /// failed report puts them back while the same hero is still shown. Keys are item ids and
        /// values are uses since the last report; three taps on one potion give {id: 3}.
        /// </summary>
        public static Dictionary<int, int> itemUseNums = new Dictionary<int, int>();
        /// <summary>
        /// Level the bar animation has reached so far; UpLevelHandle raises it by one per call
        /// until it equals the increment's NewLevel.
        /// </summary>
        private int roleOldLevel;
        public HeroModel _heroModel;
        private HollywoodHeroInfoWindow _window;
        /// <summary>
        /// Result of the latest potion use; the delayed UpLevelHandle calls read this field when
        /// they fire, so a newer use replaces the target level.
        /// </summary>
        private ExpLevelIncrement _inCrement;
        /// <summary>
        /// Set by UseExpItem when a use raises quality; it blocks further uses until the final
        /// tween shows the rank window and clears it.
        /// </summary>
        private bool isUpQuality;
        public void InitView(HollywoodHeroInfoWindow window, HeroModel heroModel)
        {
            _window = window;
            _heroModel = heroModel;
            UpdateView();
        }

        /// <summary>
        /// 界面更新
        /// </summary>
        public void UpdateView()
        {
            HeroHollywoodData heroHollywoodData = _heroModel.HollywoodData;
            //金人展示
            for (int i = 0; i < _goldenManObjs.Length; i++)
            {
                // Quality 0 shows only the first golden man, and quality 2 shows the first three.
                _goldenManObjs[i].SetActive(i <= heroHollywoodData.Quality);
            }
            //刷新药水类型
            for(int i = 0;i<miscItemViews.Length;i++)
            {
                // Slot i shows the bag entry for RequiredItemModels[i], so that list needs at
                // least as many entries as there are slots.
                miscItemViews[i].InitItem(this, SingletonBase<BagModel>.Instance.GetItem(heroHollywoodData.RequiredItemModels[i].Id, ItemType.HollyWood) as HollywoodItemModel,i);
            }

            List<HollywoodQualityTemplate> qualitys = SingletonBase<TemplateCenter>.Instance.HollywoodQualityTemplates;
            Color newColor = new Color();
            // The colour comes from the quality template's HTML colour string, and quality indexes
            // the template list directly.
            ColorUtility.TryParseHtmlString(qualitys[heroHollywoodData.Quality].Color, out newColor);
            _RankText.color = newColor;
            _RankText.text = qualitys[heroHollywoodData.Quality].Name;



            // Multiplying by 1f keeps the division in floats: 30 of 120 gives 0.25 instead of
            // integer 0.
            expSlider.value = (heroHollywoodData.Exp * 1f) / heroHollywoodData.MaxExp;
            expText.text = string.Format("{0}/{1}", heroHollywoodData.Exp, heroHollywoodData.MaxExp);
            levelText.text = heroHollywoodData.Level.ToString();
        }
        /// <summary>
        /// 使用迷雾值逻辑
        /// </summary>
        public void UseExpMis(int itemID, int index)
        {
            //影片品质满了
            HeroHollywoodData heroHollywoodData = _heroModel.HollywoodData;

            // A quality rise is still animating, and its rank window must appear before another
            // potion is applied.
            if(isUpQuality)
            {
                return;
            }

            HollywoodHeroInfoWindow.viewLock = true;
            // Blocks only when the last quality and the top level are both reached; the lock is
            // released here because no animation follows.
            if(heroHollywoodData.Quality >= SingletonBase<TemplateCenter>.Instance.HollywoodQualityTemplates.Count-1 && heroHollywoodData.Level >= heroHollywoodData.MaxLevel)
            {
                TipsUtility.WarningTips(TxtConst.HollywoodLevelmaxLimitTip);
                HollywoodHeroInfoWindow.viewLock = false;
                return;
            }
           
          

                // Applies the potion to the local hero data and returns the level change the bar
                // animates; the use is also counted below for the batch report.
                _inCrement = heroHollywoodData.UseExpItem(itemID,out isUpQuality);
                roleOldLevel = _inCrement.OldLevel;
              

                miscItemViews[index].UpdateView(SingletonBase<BagModel>.Instance.GetItem(heroHollywoodData.RequiredItemModels[index].Id, ItemType.HollyWood) as HollywoodItemModel);
                // Rebuilds the model from the bag's current amount for this item, so the slot
                // greys out once the amount reaches zero.
                HollywoodItemModel temItemModel = HollywoodItemModel.Create(itemID, SingletonBase<BagModel>.Instance.GetItem(itemID, ItemType.HollyWood).Amount);
                miscItemViews[index].UpdateRemainingNum(temItemModel);



            if (itemUseNums.ContainsKey(itemID))
            {
                itemUseNums[itemID] = itemUseNums[itemID] + 1;
            }
            else
            {
                itemUseNums.Add(itemID, 1);
            }

            UpLevelHandle(_inCrement);
        }

        /// <summary>
        /// 升级改变界面逻辑
        /// </summary>
        private void UpLevelHandle(ExpLevelIncrement inCrement)
        {
            HeroHollywoodData hollywData = _heroModel.HollywoodData;
            TemplateCenter temCenter = SingletonBase<TemplateCenter>.Instance;

            //影片等级
            levelText.text = temCenter.GetHollywoodQualityLevel(roleOldLevel).ToString(); 
            int newLevel = inCrement.NewLevel;
            // One call per level gained: going from old level 3 to new level 5 runs this branch
            // twice (to 4, then to 5), each followed 0.8 s later by a recursive call, and the
            // third call takes the else branch for the remainder.
            if (newLevel > roleOldLevel)
            {
                roleOldLevel++;//频繁变化 经验条会跳

                // A bar left full by the previous step restarts from 0; otherwise it fills from
                // where it is to 1 in 0.05 s, with the text counting up against the max experience
                // of the level being animated.
                if (expSlider.value == 1)
                {
                    DOTween.To((x) =>
                    {
                        expSlider.value = x;
                        expText.text = string.Format("{0}/{1}", (int)(SingletonBase<TemplateCenter>.Instance.GetMaxExpByHollywoodTotalLevel(roleOldLevel) * x), SingletonBase<TemplateCenter>.Instance.GetMaxExpByHollywoodTotalLevel(roleOldLevel));

                    }, 0, 1, 0.05f).OnComplete(() => { Debug.Log("roleOldLevel" + roleOldLevel); });
                }
                else
                {
                    DOTween.To((x) =>
                    {
                        expSlider.value = x;
                        expText.text = string.Format("{0}/{1}", (int)(temCenter.GetMaxExpByHollywoodTotalLevel(roleOldLevel) * x), temCenter.GetMaxExpByHollywoodTotalLevel(roleOldLevel));

                    }, expSlider.value, 1, 0.05f).OnComplete(() => { Debug.Log("roleOldLevel" + roleOldLevel); });
                }

                // Re-enters after 0.8 s with whatever _inCrement holds at that moment.
                DOVirtual.DelayedCall(0.8f, () => { UpLevelHandle(_inCrement); });
            }
            else
            {
                float moment = 0;
                // A full bar means a level was just completed, so the last tween starts from
                // empty.
                if (expSlider.value != 1) moment = expSlider.value;
                levelText.text = temCenter.GetHollywoodQualityLevel(roleOldLevel).ToString();
                // The tween ends at the hero data's real Exp/MaxExp fraction.
                DOTween.To((x) =>
                {
                    expSlider.value = x;
                    expText.text = string.Format("{0}/{1}", (int)(SingletonBase<TemplateCenter>.Instance.GetMaxExpByHollywoodTotalLevel(roleOldLevel) * x), SingletonBase<TemplateCenter>.Instance.GetMaxExpByHollywoodTotalLevel(roleOldLevel));
                }, moment, hollywData.Exp * 1f / hollywData.MaxExp, 0.05f).OnComplete(() =>
                {
                    Debug.Log("roleOldLevel" + roleOldLevel);
                    // Only this final tween releases the view lock set in UseExpMis.
                    HollywoodHeroInfoWindow.viewLock = false;
                    if (isUpQuality)
                    {
                        isUpQuality = false;
                        // The level templates are read at OldLevel - 1, so level 1 is index 0; its
                        // Quality is the rank before this use.
                        int oldQuality = temCenter.HollywoodLevelTemplates[_inCrement.OldLevel - 1].Quality;
                        UpdateView();
                        _window.EnterHollywoodUpRankResultWindow(oldQuality, hollywData.Quality);
                    }
                });
            }
        }

        ///<summary>
        /// 点击药水Icon逻辑
        /// </summary>
        public void OnExpPotionItemClick(int itemID,int index)
        {
            UseExpMis(itemID,index);
        }
    }
}
