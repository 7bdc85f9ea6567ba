/*
 * Holds one star-tier challenge reward, built from a reward template plus a claimed flag. The
 * status getter checks the flag first, then compares the challenge manager's total score with the
 * tier threshold. GiveToPlayer sets the flag and hands the item list to the player model.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 一个星级奖励的数据类
    /// </summary>
    public class ChallengeRewardData
    {
        public int Id;                          //总共三个id
        public int Star;                        //星数
        public List<ItemModel> Rewards;         //奖励物品集合
        private bool _gotten;                   //是否领取过了这份奖励


        public ChallengeRewardData(ChallengeRewardTemplate rewardTemplate, bool gotten)
        {
            Id = rewardTemplate.Id;
            // Star holds the template's Score, so the threshold checked in GetStatus is a score
            // value.
            Star = rewardTemplate.Score;
            Rewards = rewardTemplate.Reward;
            _gotten = gotten;
        }

        public bool Gotten
        {
            set { _gotten = value; }
        }

        //获得奖励的状态
        public GetStatus GetStatus
        {
            get
            {
                // A claimed tier stays Gotten even when the score would qualify, e.g. TotalScore 9
                // against Star 6.
                if (_gotten)
                {
                    return GetStatus.Gotten;
                }
                if (SingletonBase<ChallengeManagerModel>.Instance.TotalScore >= Star)
                {
                    return GetStatus.GetAble;
                }
                return GetStatus.UnableGet;
            }
        }
        //给玩家
        public void GiveToPlayer()
        {
            // The flag is set before the items are handed over, so GetStatus reports Gotten from
            // then on.
            _gotten = true;
            SingletonBase<PlayerModel>.Instance.ArticleHandler(Rewards, RewardSourceEnum.Challeng, true);
        }
    }
}
