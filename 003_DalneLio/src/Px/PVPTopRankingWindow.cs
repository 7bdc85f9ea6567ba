/*
 * InitView publishes this window and its opponent list through the static fields, then refills the
 * scroll with one cell per opponent. UpdateSlider maps a row index onto the slider's 0 to 1 range.
 * CloseWindow clears the instance before destroying the window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Arena top ranking list. The rows (PVPRankingItem) read the open window's data through the
    /// static fields, and report the row shown so the slider follows the scroll.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ PVPTopRankingWindow ")]
    public class PVPTopRankingWindow : MonoBehaviour
    {
        public static PVPTopRankingWindow _Instance;
        /// <summary>
        /// Each InitView replaces this reference with the new list, and the list is still held
        /// after the window closes.
        /// </summary>
        public static List<ArenaOpponentData> _rankingDatas = new List<ArenaOpponentData>();

        [SerializeField]
        private LoopVerticalScrollRect _scrollRect;
        [SerializeField]
        private Slider _slider;
        [SerializeField]
        private Text _playerRankingText;
        [SerializeField]
        private Button _closeButton;

        private UnityAction _closeCallBack;

        public void InitView(ArenaRankData arenaRankData, UnityAction closeCallBack)
        {
            _Instance = this;
            _rankingDatas = arenaRankData.Opponents;
            _closeCallBack = closeCallBack;
            _playerRankingText.text = arenaRankData.PlayerRanking.ToString();
            _closeButton.onClick.RemoveAllListeners();
            _closeButton.onClick.AddListener(CloseWindow);
            _scrollRect.totalCount = _rankingDatas.Count;
            _scrollRect.RefillCells();
            UpdateSlider(0);
        }

        public void UpdateSlider(int index)
        {
            // The index is divided by the last index: with 11 rows, row 5 gives 0.5. With zero or
            // one row the slider sits at 1.
            _slider.value = _rankingDatas.Count > 1 ? (float)index / (_rankingDatas.Count - 1) : 1f;
        }

        private void CloseWindow()
        {
            _closeCallBack.SafeInvoke();
            _Instance = null;
            Destroy(gameObject);
        }
    }
}
