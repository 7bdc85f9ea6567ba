/*
 * Shows guild rankings in a LoopScrollRect, loaded from the server in pages of 20. Each enable
 * requests entries 0–19 and, once they arrive, refills the list from the top. InitedNewItem takes
 * the absolute index of each bound cell. When the last counted cell appears, it requests the next
 * page. When scrolling upward crosses a multiple-of-20 boundary, it requests the page ending
 * there. UpdateNetData copies GuildModel's summary list into GuildHallRootView and sets
 * totalCount, which limits how far the list scrolls.
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using DalneLio.Px.Guild;
using UnityEngine.Events;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 组织排行的界面
    /// </summary>
    public class GuildRankingPanelView : MonoBehaviour
    {
        [SerializeField]
        LoopScrollRect _loopScrollRect;
        [SerializeField]
        VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField]
        RectTransform contentRT;
        [SerializeField]
        GameObject guildRankingItemPrefab;
        
        GuildHallRootView _guildHallRootView;

        /// <summary>
        /// Static, so the previous index is shared by all panel instances and persists while the
        /// panel is disabled.
        /// </summary>
        static int initItemPreIndex = 0;
        private void Awake()
        {
            // The list starts empty, so no cells are built before the first page arrives.
            _loopScrollRect.totalCount = 0;
        }

        private void OnEnable()
        {
            if (!_guildHallRootView)
            {
                _guildHallRootView = GuildHallRootView.Instance;
            }
            this.UpdateNetData(true, 0, 20, ()=> {
                ReInitList();
            });  //ListView to update content
        }

        void UpdateNetData(bool dirIsDown, int begin, int length, UnityAction successCallBack)
        {
            SingletonBase<GuildModel>.Instance.GetGuildList(begin, length, true, (ResponseInfo responseInfo, bool isUpdated,bool isEnd) =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        {
                            _guildHallRootView._SummaryDataList = SingletonBase<GuildModel>.Instance.GuildSummaryDataList;

                            if (dirIsDown)
                            {
                                // When loading downward, begin 20 and length 20 without reaching
                                // the end give 40 cells. At the end, the count is the full list
                                // size.
                                _loopScrollRect.totalCount = isEnd ? _guildHallRootView._SummaryDataList.Count  : begin + length;
                            }
                            else
                            {
                                // When loading upward, begin 20 and length 20 give 47, limited to
                                // the number of entries held. For example, 40 loaded entries give
                                // 40.
                                _loopScrollRect.totalCount = isEnd ? _guildHallRootView._SummaryDataList.Count : Mathf.Clamp(begin + length + 7, 0, _guildHallRootView._SummaryDataList.Count);
                            }

                            successCallBack.SafeInvoke();
                        }
                        break;

                    case RequestStatus.CLIENT_FORBIDDEN:
                        {
                            TipsUtility.WarningTips(responseInfo.Msg);
                        }
                        break;
                    case RequestStatus.OUT_GUILD:
                        {
                            TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                            GuildHallRootView.Instance.CloseButtonClick();
                        }
                        break;
                    default:
                        {
                            //没有定义过的
                            Debug.LogError("不应该出现这个错误码");
                        }
                        break;
                }
            });
        }

        //这里接受排行cs传过来的当前item的绝对idx
        public void InitedNewItem(int idx)
        {
            // Matches idx 19, 39, 59 and so on, only when the previous index was higher, which
            // means scrolling upward. Going from 40 to 39 requests begin 20, length 20.
            if(idx%20 == 19 && initItemPreIndex > idx && idx != 0)
            {
                this._loopScrollRect.StopMovement();
                initItemPreIndex = idx;
                UpdateNetData(false, Mathf.Clamp(idx - 20 + 1, 0, 100000), 20, null);
            }
            // Recorded after the check, so the next call compares against this index.
            initItemPreIndex = idx;

            // Reaching the last counted cell, such as idx 39 with totalCount 40, stops the scroll
            // movement and requests entries 40–59.
            if (idx == this._loopScrollRect.totalCount -1 )
            {
                this._loopScrollRect.StopMovement();
                UpdateNetData(true, idx + 1, 20, null);
            }
        }

        void ReInitList()
        {      
            // Rebuilds the visible cells starting from index 0.
            _loopScrollRect.RefillCells(0);
        }
    }
}
