/*
 * Daily arena reward whose threshold is the template's Score and whose progress is ArenaModel's
 * current score, read again on every status check.
 */
using System;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ArenaDailyReward : ArenaBaseReward
    {
        public ArenaDailyReward(ArenaDailyRewardTemplate template, bool gotten)
            : base(template.Reward, template.Score, template.Id, gotten)
        {

        }

        public override int Progress
        {
            get { return SingletonBase<ArenaModel>.Instance.Score; }
        }
    }
}
