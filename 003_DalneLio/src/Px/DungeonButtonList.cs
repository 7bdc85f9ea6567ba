/*
 * Lays out dungeon poster buttons from the pool in pages of eight, four columns by two rows, each
 * new page shifted one page width right. It then opens the page slider at page 0. Each button gets
 * its dungeon id and the shared callback, which it later calls with that id and a reply delegate.
 * OnDespawned returns the buttons and pages to the pool, and Init empties the tracking lists
 * itself.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonButtonList ")]
    public class DungeonButtonList : MonoBehaviour
    {
        public RectTransform ListRect;

        public EasyPageSlip PageSlip;

        List<GameObject> _PageList = new List<GameObject>();
        List<GameObject> _ButtonList = new List<GameObject>();

        const float PageButtonX = 210f;
        const float pageButtonY = -35f;

        const float PageButtonH = 240f;
        const float PageButtonW = 420f;
        /// <summary>
        /// Buttons per page; the slot math below splits it into 4 columns and 2 rows.
        /// </summary>
        const int PageButtonNum = 8;


        const string ButtonPath = "CharacterPosterButton";
        const string PagePath = "CharacterPage";

        public void Init(int[] dungeonIds, UnityAction<int, UnityAction<bool, string>> callBack)
        {
            _ButtonList.Clear();
            _PageList.Clear();

            var pageTran = (RectTransform) PoolController.Spawn(PagePath);
            pageTran.SetParent(ListRect, false);


            var num = 0;
            var pages = 0;
            for (var i = 0; i < dungeonIds.Length; i++)
            {
                // The page break follows the running counter num, while the slot below uses i % 8;
                // both return to 0 at every multiple of 8.
                if (num >= PageButtonNum)
                {
                    pages++;
                    num -= PageButtonNum;
                    _PageList.Add(pageTran.gameObject);
                    pageTran = (RectTransform) PoolController.Spawn(PagePath);
                    pageTran.SetParent(ListRect, false);
                    pageTran.anchoredPosition3D = new Vector3(pageTran.sizeDelta.x * pages, 0, 0);
                }

                num++;
                var buttonTran = (RectTransform) PoolController.Spawn(ButtonPath);

                buttonTran.SetParent(pageTran, false);
                // Slots 0 to 3 form the top row and 4 to 7 the bottom row. For example, i = 10
                // gives slot 2, column 2 and row 0, so x = 420 * 2 + 210 = 1050 and y = -35 + 240
                // = 205. Bottom-row buttons sit at y = -35 - 240 = -275.
                var xu = i%PageButtonNum;
                var y = (xu/4);
                var x = xu%4;
                if (y > 0)
                {
                    buttonTran.anchoredPosition3D = new Vector3(PageButtonW*(x) + PageButtonX, pageButtonY - PageButtonH, 0);
                }
                else
                {
                    buttonTran.anchoredPosition3D = new Vector3(PageButtonW*(x) + PageButtonX, pageButtonY + PageButtonH, 0);
                }

                _ButtonList.Add(buttonTran.gameObject);
                var dungeonMainPosterButton = buttonTran.GetComponent<DungeonMainPosterButton>();
                dungeonMainPosterButton.Init(dungeonIds[i], callBack);
            }
            // The last, possibly partial page is recorded after the loop; with no ids it is a
            // single empty page.
            _PageList.Add(pageTran.gameObject);
            PageSlip.Init(0);
        }

        public void OnDespawned()
        {
            foreach (var game in _ButtonList)
            {
                PoolController.Despawn(game);
            }
            foreach (var game in _PageList)
            {
                PoolController.Despawn(game);
            }

        }
    }
}
