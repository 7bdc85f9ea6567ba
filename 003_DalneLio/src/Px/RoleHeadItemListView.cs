/*
 * A vertical list of head tiles for unlocked heroes, used to switch which hero a
 * CharacterAttributeView shows. InitListView spawns one RoleHeadItemView per hero, places each
 * tile by hand below the previous one and sizes the content to fit. It also wires all tiles to one
 * shared click event, whose SwitchSelect listener re-initialises the attribute view. While
 * enabled, the list listens to CharacterAttributeView's static events to refresh tiles, and
 * DespawnAllItem returns the tiles to the pool.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DalneLio.Px.Office;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleHeadItemListView : MonoBehaviour
    {
        [SerializeField] private RectTransform content;

        [SerializeField] private VerticalLayoutGroup verticalLayoutGroup;

        private CharacterAttributeView myCharacterAttributeView;
        public float elementHeight = 200F;

        private List<RoleHeadItemView> roleHeadItems = new List<RoleHeadItemView>();
        /// <summary>
        /// Id of the hero currently shown; it stays -1 until InitListView sets it from the starting
        /// hero.
        /// </summary>
        private int currentRoleID = -1;

        private MessageEvent<int> _clickEvent = new MessageEvent<int>(); // 添加点击事件

        private Vector2 addStartPos = new Vector2(100F, -110F);
        // 间距
        private float spacing = 19F;

        void Reset()
        {
            content = this.transform.Find("content").GetComponent<RectTransform>();
        }

        public void OnValidate()
        {
            // 在编辑器模式下，当Inspector中发生任何更改时，OnValidate会被调用
        }

        private void OnEnable()
        {
            CharacterAttributeView.UpdateRedDotEvent.AddListener(UpdateRedDotAction);
            CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }

        private void OnDisable()
        {
            CharacterAttributeView.UpdateRedDotEvent.RemoveListener(UpdateRedDotAction);
            CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }

        private void OnDestroy()
        {
            OnDisable();
        }

        private void UpdateRedDotAction(HeroModel heroModel)
        {
        }

        /// <summary>
        /// The tile for the changed hero is re-initialised without a click event, so it keeps its
        /// existing subscription. Every tile then refreshes its level if its hero is in the
        /// player's team.
        /// </summary>
        private void UpdateUiAction(HeroModel heroModel)
        {
            for (int i = 0; i < roleHeadItems.Count; i++)
            {
                if (roleHeadItems[i].RoleID == heroModel.Id)
                {
                    roleHeadItems[i].InitItem(heroModel);
                }

                roleHeadItems[i].UpdateTeamRole();
            }
        }

        public void InitListView(HeroModel heroModel, CharacterAttributeView characterAttributeView)
        {
            //选择角色的Index
            int selectRoleIndex = 0;
            currentRoleID = heroModel.Id;
            myCharacterAttributeView = characterAttributeView;
            // Clearing the listeners drops subscriptions from an earlier call. roleHeadItems is
            // only appended to below, so unless DespawnAllItem ran first, the earlier tiles stay
            // in the list and in the content.
            _clickEvent.RemoveAllListeners();
            var heroManagerModel = SingletonBase<HeroManagerModel>.Instance;
            List<HeroModel> heroModelList = heroManagerModel.GetHeroModelListByConditionGroupAndSetShowStatus(
                new List<HeroGlobalStatus>() {HeroGlobalStatus.Unlocked},
                new List<HeroGlobalStatus>() { },
                new List<HeroSortRule> {HeroSortRule.Rating, HeroSortRule.Id}
            );

            GetComponent<ScrollRectItemVisableChecker>().enabled = false;
            for (int i = 0; i < heroModelList.Count; i++)
            {
                RoleHeadItemView itemView = RoleHeadItemView.CreateIcon(heroModelList[i], content, _clickEvent);
                roleHeadItems.Add(itemView);
                if (heroModel.Id == heroModelList[i].Id)
                {
                    selectRoleIndex = i;
                }

                RectTransform rectTransform = itemView.rectTransform();

                rectTransform.sizeDelta = new Vector2(200, 200);
                rectTransform.anchorMin = new Vector2(0, 1);
                rectTransform.anchorMax = new Vector2(0, 1);

                // 设置每个元素的位置
                rectTransform.anchoredPosition = new Vector2(addStartPos.x,
                    addStartPos.y - i * (rectTransform.sizeDelta.y + spacing));
            }

            if (roleHeadItems.Count <= 0)
            {
                Debug.LogError("已获得的角色数量不对！");
            }

            // 设置Content RectTransform的大小以适应所有Item  
            content.sizeDelta = new Vector2(content.sizeDelta.x, (elementHeight + spacing) * roleHeadItems.Count);

            // SwitchSelect is added after the tiles have subscribed. Invoking with the starting id
            // marks that tile as selected, and SwitchSelect then returns early because
            // currentRoleID already holds that id.
            _clickEvent.AddListener(SwitchSelect);
            _clickEvent.Invoke(heroModel.Id);
            GetComponent<ScrollRectItemVisableChecker>().enabled = true;
            // Scrolls up by one row per index: a selected index of 3 moves the content to local y
            // 657 over 0.2 seconds.
            content.transform.DOLocalMoveY((elementHeight + spacing) * selectRoleIndex, 0.2F);
        }

        /// <summary>
        /// A click on the hero already shown does nothing. Any other id is looked up in
        /// HeroManagerModel, and the attribute view is re-initialised with that hero and its
        /// current tab refreshed.
        /// </summary>
        void SwitchSelect(int RoleID)
        {
            if (currentRoleID == RoleID)
            {
                return;
            }

            currentRoleID = RoleID;
            HeroModel currentRoleModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(currentRoleID);
            myCharacterAttributeView.InitView(currentRoleModel);
            myCharacterAttributeView.UpdateCurrentTabView();
        }


        /// <summary>
        /// Only the tile of the currently selected hero gets the level text, and the loop stops at
        /// the first match.
        /// </summary>
        public void SetSelectRoleHeadItemFakeLevel(int fakeLevel)
        {
            for (int i = 0; i < roleHeadItems.Count; i++)
            {
                if (roleHeadItems[i].RoleID == currentRoleID)
                {
                    roleHeadItems[i].SetFakeLevel(fakeLevel);
                    return;
                }
            }
        }

        public void DespawnAllItem()
        {
            for (int i = 0; i < roleHeadItems.Count; i++)
            {
                RoleHeadItemView.Despawn(roleHeadItems[i].transform);
            }

            roleHeadItems.Clear();
        }
    }
}
