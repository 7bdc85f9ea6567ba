/*
 * Arena rank reward: progress is ArenaModel's PlayerBestRaking and the threshold is the template's
 * Rank.
 */
using System;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ArenaRankReward : ArenaBaseReward
    {
        public ArenaRankReward(ArenaRankRewardTemplate template, bool gotten)
            : base(template.Reward, template.Rank, template.Id, gotten)
        {
            
        }

        public override int Progress
        {
            get
            {
                return SingletonBase<ArenaModel>.Instance.PlayerBestRaking;
            }
        }

        protected override bool GetAble
        {
            // The comparison is inverted: a best of 5 against NeedProgress 10 is GetAble, 11 is
            // not.
            get { return Progress <= NeedProgress; }
        }
    }
}
