/*
 * Builds and keeps a grid of character items. InitView stores the filter and sort settings,
 * removes old items and calls InitAll. InitAll asks HeroManagerModel for the matching sorted
 * heroes and spawns one pooled item for each. A coroutine then updates one item per frame before
 * telling SelectTeamRootView that setup is complete. The two refresh methods spawn nothing: they
 * hide every item, then reactivate and reorder the ones in the new list. Each path sets the
 * content height from a row count based on four columns.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
    //人物列表
    public class CharactersView : MonoBehaviour
    {
        [SerializeField]
        int characterSortingOrder;

        int columnNum = 4;
        List<CharacterItemView> allHeroItems = new List<CharacterItemView>();
        public List<HeroModel> heroModelList = new List<HeroModel>();

        HeroGlobalStatus[] requiredShowStatus;
        HeroGlobalStatus[] requiredUnSelectStatus;
        HeroSortRule[] sortRules;
        /// <summary>
        /// Each item is destroyed outright and the list is cleared, so later lookups and refreshes
        /// see no items.
        /// </summary>
        public void OnDespawn()
        {
            for (int i = 0; i < allHeroItems.Count; i++)
            {
                Destroy(allHeroItems[i].gameObject);
            }
            allHeroItems.Clear();
        }

        /// <summary>
        /// Linear search by hero Id; returns the first match, or null when no item holds that Id.
        /// </summary>
        public GameObject GetCharacterItemViewObject(int charId)
        {
            for (int i = 0; i < allHeroItems.Count; i++)
            {
                if (allHeroItems[i].myHeroModel.Id==charId)
                {
                    return allHeroItems[i].gameObject;
                }
            }
            return null;
        }

        public void InitView(bool isOffice, HeroGlobalStatus[] showStatus, HeroGlobalStatus[] unSelectStatus, HeroSortRule[] sortingRule)
        {
            sortRules = sortingRule;
            requiredShowStatus = showStatus;
            requiredUnSelectStatus = unSelectStatus;
            OnDespawn();
            InitAll();
        }


        /// <summary>
        /// InitView must run first, because the three stored arrays are converted with ToList here
        /// and would throw if null.
        /// </summary>
        void InitAll()
        {
                heroModelList = SingletonBase<HeroManagerModel>.Instance.GetHeroModelListByConditionGroupAndSetShowStatus(requiredShowStatus.ToList(),requiredUnSelectStatus.ToList(), sortRules.ToList());
            for (int i = 0; i < heroModelList.Count; i++)
            {
                CreateCharacterElement(heroModelList[i]);
            }
            CoroutineUtil.StartMonoCoroutine(UpdateAllCharacters());
            //生成列表
            float charactersViewHeight = heroModelList.Count / columnNum + 1;
            var gridLayout = this.GetComponent<GridLayoutGroup>();
            var itemHeight = gridLayout.cellSize.y + gridLayout.spacing.y;
            var targetHeight = itemHeight * charactersViewHeight;
            // The height is row height times row count, with cell height and vertical spacing
            // taken from the GridLayoutGroup; width is kept.
            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, targetHeight);//已经是canvas下的大小了，不用转换了
        }

		/// <summary>
		/// Yielding before each item spreads UpdateView calls over frames. The index check covers
		/// the list being cleared during the wait, and InitComplete is called even then.
		/// </summary>
		IEnumerator UpdateAllCharacters ()
		{
			for (int i = 0; i < allHeroItems.Count; i++) {
                yield return null;
                if (i < allHeroItems.Count)
                {
                    allHeroItems[i].UpdateView();
                }
			}
            SelectTeamRootView.Instance.InitComplete();
        }

        void CreateCharacterElement(HeroModel heroModel)
        {
            var spawnedItem = PoolController.Spawn(Const.CharacterElementPrefabName).gameObject;
            spawnedItem.name = "Character" + heroModel.Id;
            // worldPositionStays is false so the pooled item keeps its local layout under this
            // grid.
            spawnedItem.transform.SetParent(this.transform, false);
            spawnedItem.transform.localPosition = Vector3.zero;
            spawnedItem.GetComponent<CharacterItemView>().InitItemView(heroModel,  characterSortingOrder);
            allHeroItems.Add(spawnedItem.GetComponent<CharacterItemView>());
        }

        #region 刷新UI
        /// <summary>
        /// 刷新列表
        /// </summary>
        public void RefreshCharacterListSelectUI(PropertyClassItemButton typeItemButton)
        {
            // No button resets the sort to Id. Level and Rating map to matching sort rules. Any
            // other filter type logs an error and returns without touching the list.
            if (typeItemButton == null)
            {
                SelectTeamRootView.Instance.tempHeroSortRule = HeroSortRule.Id;
            }
            else
            {
                switch (typeItemButton.FiltersType)
                {
                    case DalneLio.Px.HeroFilters.Level:
                        SelectTeamRootView.Instance.tempHeroSortRule = HeroSortRule.Level;
                        break;
                    case DalneLio.Px.HeroFilters.Rating:
                        SelectTeamRootView.Instance.tempHeroSortRule = HeroSortRule.Rating;
                        break;
                    default:
                        Debug.LogError(" 还没有处理这个 新的刷选类型呢");
                        return;
                }
            }
                // GetHeroModelByRuleSort also assigns the field itself and sorts by working status
                // first, then the chosen rule, then star.
                heroModelList = GetHeroModelByRuleSort(SelectTeamRootView.Instance.tempHeroSortRule);

            for (int i = 0; i < allHeroItems.Count; i++)
            {
                allHeroItems[i].gameObject.SetActive(false);
            }

            List<CharacterItemView> showDatas = new List<CharacterItemView>();
            for (int i = 0; i < heroModelList.Count; i++)
            {
                for (int j = 0; j < allHeroItems.Count; j++)
                {
                    // The static tempHeroModel is used as scratch, and items are matched to heroes
                    // by ==.
                    tempHeroModel = allHeroItems[j].myHeroModel;
                    if (heroModelList[i]==tempHeroModel)
                    {
                        showDatas.Add(allHeroItems[j]);
                    }
                }
            }
            for (int i = 0; i < showDatas.Count; i++)
            {
                showDatas[i].gameObject.SetActive(true);
                // SetSiblingIndex(i) puts each shown item at position i, so the grid order follows
                // the sorted list.
                showDatas[i].transform.SetSiblingIndex(i);
                showDatas[i].UpdateView();
            }
            //生成列表
            float charactersViewHeight = heroModelList.Count / columnNum + 1;
         
            var gridLayout = this.GetComponent<GridLayoutGroup>();
            var itemHeight = gridLayout.cellSize.y + gridLayout.spacing.y;
            var targetHeight = itemHeight * charactersViewHeight;
            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, targetHeight);//已经是canvas下的大小了，不用转换了
        }


        private List<HeroModel> GetHeroModelByRuleSort(HeroSortRule tempHeroSortRule)
        {
            heroModelList = SingletonBase<HeroManagerModel>.Instance.GetHeroModelListByConditionGroupAndSetShowStatus(requiredShowStatus.ToList(), requiredUnSelectStatus.ToList(), new List<HeroSortRule>() { HeroSortRule.WorkingStatus, tempHeroSortRule, HeroSortRule.Star});
            return heroModelList;
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        public void RefreshCharacterListUI(TypeItemButton typeItemButton)
        {
            // This local hides the heroModelList field, so this refresh leaves the field
            // unchanged.
            List<HeroModel> heroModelList = new List<HeroModel>();
            if (typeItemButton == null)
            {
                // Type 0 is passed when no type button is given.
                heroModelList = SingletonBase<HeroManagerModel>.Instance.GetHeroModelListByType(0);
            }
            else
            {
                heroModelList = SingletonBase<HeroManagerModel>.Instance.GetHeroModelListByType(typeItemButton.characterType);
            }
            // The list is sorted with OfficeView's rule, not the rules stored by InitView.
            var tempshowData = HeroManagerModel.SortHeroListBySortRule(heroModelList, OfficeView.GetSortRule().ToList());//按排序排列后的数据
            for (int i = 0; i < allHeroItems.Count; i++)
            {
                allHeroItems[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < tempshowData.Count; i++)
            {
                for (int j = 0; j < allHeroItems.Count; j++)
                {
                    if (tempshowData[i].Id == allHeroItems[j].myHeroModel.Id)
                    {
                        allHeroItems[j].gameObject.SetActive(true);
                        // Moving each match to the end in sorted order lines the visible items up;
                        // inactive items are skipped by the grid layout.
                        allHeroItems[j].transform.SetAsLastSibling();
                        allHeroItems[j].UpdateView();
                    }
                }
            }
            //生成列表
            float charactersViewHeight = heroModelList.Count / columnNum + 1;

            var gridLayout = this.GetComponent<GridLayoutGroup>();
            var itemHeight = gridLayout.cellSize.y + gridLayout.spacing.y;
            var targetHeight = itemHeight * charactersViewHeight;
            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, targetHeight);//已经是canvas下的大小了，不用转换了
        }

        #endregion

        /// <summary>
        /// Static scratch values shared by every instance; only tempHeroModel is written, in
        /// RefreshCharacterListSelectUI.
        /// </summary>
        static int temp = -1;
        static HeroModel tempHeroModel;
        static bool IsTemp(int it)
        {
            return it == temp;
        }

        static bool IsTemp(HeroModel it)
        {
            return it == tempHeroModel;
        }
    }
}
