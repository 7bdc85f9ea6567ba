/*
 * Lays out act buttons from the pool on horizontally stacked pages, five per page, and tells the
 * page slider which page to open first. Init spawns a page and fills it. After every five buttons
 * it starts a new page shifted one page width right, then sizes ListRect to cover all pages. Each
 * button gets ClickAct as its callback. OnDespawned returns every button and page to the pool and
 * drops the callbacks, so it must run before the list is filled again.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActButtonList ")]
    public partial class ActButtonList : MonoBehaviour
    {
        #region struct

        /// <summary>
        /// Display data for one button: Unlock false shows the lock overlay and blocks clicks, and
        /// each StarStatrs entry picks a lit or grey star.
        /// </summary>
        public struct ButtonData
        {
            public int Id;
            public Sprite Sprite;
            public bool[] StarStatrs;
            public bool Unlock;
            public Levels Levels;
        }

        #endregion

        #region consts

        /// <summary>
        /// Horizontal distance between neighbouring buttons on one page.
        /// </summary>
        const float ButtonWidth = 356;
        const string ButtonPath = "ActButton";
        const string PagePath = "ActButtonPage";

        #endregion


        public RectTransform ListRect;
        public EasyPageSlip PageSlip;
        readonly List<GameObject> _actPageList = new List<GameObject>();
        readonly List<GameObject> _actButtonList = new List<GameObject>();

        UnityAction _onReject;
        UnityAction<int> _onSelectedAct;


        public void Awake()
        {
            ListRect = ListRect ?? GetComponent<RectTransform>();
        }

        public void Init(int curSelectedId, ButtonData[] datas , UnityAction<int> callSelectedAct)
        {
            // Only the tracking lists are emptied here; objects spawned by an earlier Init stay in
            // the scene unless OnDespawned ran first.
            _actButtonList.Clear();
            _actPageList.Clear();
            _onSelectedAct = callSelectedAct;
            var buttonNum = 0;
            var pageNum = 0;
            var levelPage = 0;
            //在这个组件下面 先放置一个page
            var pageRectTransform = (RectTransform) PoolController.Spawn(PagePath);
            pageRectTransform.SetParent(ListRect, false);
            foreach (var data in datas)
            {
                //如果每个page上已经放满了button 开辟下一个page
                if (buttonNum >= 5)
                {
                    // The full page is recorded before pageRectTransform is replaced, and
                    // subtracting five sets the slot counter back to 0 for the new page.
                    _actPageList.Add(pageRectTransform.gameObject);
                    pageRectTransform = (RectTransform) PoolController.Spawn(PagePath);
                    pageRectTransform.SetParent(ListRect, false);
                    pageNum++;
                    pageRectTransform.anchoredPosition3D = new Vector3(pageNum * pageRectTransform.sizeDelta.x, 0, 0);
                    buttonNum -= 5;
                }
                //如果没有解锁，定位到最后解锁的那页。
                levelPage = data.Unlock ? pageNum : levelPage;
                //创建button
                var buttonRectTran = (RectTransform) PoolController.Spawn(ButtonPath);
                buttonRectTran.SetParent(pageRectTransform, false);
                // Slots 0 to 4 are centred on the page: x = (slot - 2) * 356 gives -712, -356, 0,
                // 356 and 712.
                buttonRectTran.anchoredPosition3D = new Vector3((buttonNum - 2) * ButtonWidth  ,0,0);
                var actButton = buttonRectTran.GetComponent<ActButton>();
                _actButtonList.Add(buttonRectTran.gameObject);
                // May call ClickAct at once when this entry's id equals curSelectedId and it is
                // unlocked.
                actButton.Init(curSelectedId, data , ClickAct);
                buttonNum++;
            }
            _actPageList.Add(pageRectTransform.gameObject);
            // Width is the last page's left edge plus one page width; for example, three pages of
            // width 1800 give 2 * 1800 + 1800 = 5400. With no data, the single empty page still
            // gives one page width.
            ListRect.sizeDelta = new Vector2(pageRectTransform.anchoredPosition3D.x + pageRectTransform.sizeDelta.x,
                                             pageRectTransform.sizeDelta.y);
            // levelPage ends as the page of the last unlocked entry in array order, or 0 if none
            // is unlocked. For example, with 12 entries of which the first 7 are unlocked, entry 6
            // sits on page 1, so the slider opens page 1.
            PageSlip.Init(levelPage);
        }

        public void OnDespawned()
        {
            foreach (var gameObject in _actButtonList)
            {
                PoolController.Despawn(gameObject);
            }
            foreach (var gameObject in _actPageList)
            {
                PoolController.Despawn(gameObject);
            }
            _actButtonList.Clear();
            _actPageList.Clear();
            _onReject = null;
            _onSelectedAct = null;
        }
    }
}
