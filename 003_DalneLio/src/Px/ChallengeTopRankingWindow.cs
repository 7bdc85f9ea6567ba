/*
 * Opens the challenge ranking window only after the ranking list request answers successfully. A
 * failed answer shows its message as a warning and leaves the window as it was. On success the old
 * item views are removed, one item is built per entry with its zero-based index, and the player's
 * own entry is shown only when its ranking is above zero; otherwise a not-in-ranking text shows.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// The challenge tower ranking: pulls the challenge ranking list each time it opens and shows
    /// one item per entry, plus the player's own entry.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ChallengeTopRankingWindow ")]
    public class ChallengeTopRankingWindow : MonoBehaviour
    {
        [SerializeField] private Button _closeButton;
        [SerializeField] private RectTransform _itemContainerRt;
        [SerializeField] private GameObject _itemPrefab;
        [SerializeField] private ChallengeTopRankingItemView _myItem;
        [SerializeField] private Text _notInRankingText;

        private void Start()
        {
            _closeButton.onClick.AddListener(CloseWindow);
        }

        public void OpenWindow()
        {
            // The window is not activated here; activation waits for the callback, so nothing
            // appears if the request fails.
            SingletonBase<RankingModel>.Instance.GetRankingList(RankingLists.CHALLENGE_RANKING, OnGetRankingList);
        }

        private void OnGetRankingList(ResponseInfo info, List<BaseRankingData> rankingList, BaseRankingData myRanking)
        {
            if (!info.IsSuccess)
            {
                TipsUtility.WarningTips(info.Msg);
                return;
            }
            gameObject.SetActive(true);
            // Clearing first stops items from earlier opens piling up under the container.
            _itemContainerRt.gameObject.RemoveAllChildren();
            for (int i = 0; i < rankingList.Count; i++)
            {
                var item = Utils.AddChild(_itemContainerRt.gameObject, _itemPrefab).GetComponent<ChallengeTopRankingItemView>();
                item.InitItemView(rankingList[i], i);
            }
            // A null entry or a ranking of 0 or below counts as unranked. A Ranking of 7 shows the
            // own item with index 6, matching the zero-based indices given to the list items.
            bool hasMine = myRanking != null && myRanking.Ranking > 0;
            _myItem.gameObject.SetActive(hasMine);
            _notInRankingText.gameObject.SetActive(!hasMine);
            if (hasMine)
            {
                _myItem.InitItemView(myRanking, myRanking.Ranking - 1);
            }
        }

        private void CloseWindow()
        {
            // This only deactivates the window; the items stay until the next successful load
            // clears them.
            gameObject.SetActive(false);
        }
    }
}
