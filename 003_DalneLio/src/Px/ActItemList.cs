/*
 * Shows reward preview icons on pooled pages of five, side by side, for a page slider. Init first
 * returns earlier icons and pages to the pool through Reset, so it can be called again with new
 * data. It then creates each icon with RewardIcon.CreateIcon on the current page and opens a new
 * page one page width further right after every fifth icon. The slider is always started at page
 * 0.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActItemList ")]
    public class ActItemList : MonoBehaviour
    {
        public RectTransform ListRect;
        public EasyPageSlip PageSlip;
        /// <summary>
        /// Icon grid on a page: the first icon at x 60 and y -86, each further one 126 units to the
        /// right.
        /// </summary>
        const float ItemX = 60f;
        const float ItemY = -86f;
        const float ItemW = 126f;
        const string PagePath = "ActItemPage";

        List<GameObject> _actPageList = new List<GameObject>();
        List<GameObject> _actItemList = new List<GameObject>();
        public void Awake()
        {
            ListRect = ListRect ?? GetComponent<RectTransform>();
        }

        public void Init( List<RewardPreviewData> datas)
        {
            Reset();
            var itemNumOfCurPage = 0;
            var page = 0;
            var pageTran = (RectTransform)PoolController.Spawn(PagePath);
            pageTran.SetParent(ListRect, false);
            ListRect.sizeDelta = new Vector2();
            for (var i = 0; i < datas.Count; i++)
            {
                // Five icons per page; subtracting five below puts the next icon in slot 0 of the
                // new page.
                if (itemNumOfCurPage >= 5)
                {
                    _actPageList.Add(pageTran.gameObject);
                    pageTran = (RectTransform)PoolController.Spawn(PagePath);
                    pageTran.SetParent(ListRect, false);
                    Debug.Log(pageTran.sizeDelta.x);
                    page++;
                    pageTran.anchoredPosition3D = new Vector3(page * pageTran.sizeDelta.x, 0, 0);
                    itemNumOfCurPage -= 5;
                }
                var icon = (RectTransform)RewardIcon.CreateIcon(datas[i],pageTran,false).transform;
                // Slot n sits at x = 60 + 126 * n, so slot 4 is at 564; z also takes the slot
                // index.
                icon.anchoredPosition3D = new Vector3(ItemX +ItemW * itemNumOfCurPage, ItemY, itemNumOfCurPage );
                _actItemList.Add(icon.gameObject);
                itemNumOfCurPage++;   
            }

            _actPageList.Add(pageTran.gameObject);
            // Same sizing as the act button list: the last page's offset plus one page width, and
            // one page width when datas is empty.
            ListRect.sizeDelta = new Vector2(pageTran.anchoredPosition3D.x + pageTran.sizeDelta.x,
                                             pageTran.sizeDelta.y);
            PageSlip.Init(0);
        }

        /// <summary>
        /// Despawns icons before pages and clears both lists, so the next Init starts empty and no
        /// object is returned to the pool twice.
        /// </summary>
        void Reset()
        {
            foreach (var gameObject in _actItemList)
            {
                PoolController.Despawn(gameObject);
            }
            foreach (var gameObject in _actPageList)
            {
                PoolController.Despawn(gameObject);
            }
            _actPageList.Clear();
            _actItemList.Clear();
        }
    }
}
