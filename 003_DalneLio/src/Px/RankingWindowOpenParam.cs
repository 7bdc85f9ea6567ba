/*
 * Carries the ranking tab to open, and RankingRootView.OnOpen turns its enum value into the toggle
 * index.
 */
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    // 打开排行榜界面参数
    public class RankingWindowOpenParam : INodeViewParam
    {
        public RankingLists SubRankTab;

        public RankingWindowOpenParam(RankingLists subRankTab)
        {
            SubRankTab = subRankTab;
        }
    }
}
