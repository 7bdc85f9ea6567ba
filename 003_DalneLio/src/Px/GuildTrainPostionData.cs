/*
 * Describes one guild training slot: whether it is unlocked, which hero trains in it, and what
 * player and VIP level its template entry requires. A HeroId of -1 marks an empty slot. Slots come
 * from Create for server-reported positions, which are always unlocked, or from CreateLock for a
 * locked index. Unlock turns a locked slot into an empty one.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class GuildTrainPostionData
    {
        public int Index;
        public int HeroId;
        public HeroModel Hero;

        private bool _isUnlock;

        [System.Obsolete("属性无用，请将引用删除")]
        public bool IsLocked;

        [System.Obsolete("属性无用，请将引用删除")]
        public ExpLevelIncrement IncrementExp;

        /// <summary>
        /// Both requirements and the cost come from the GuildTrainDic entry for Index, and the
        /// lookup throws if Index has no entry.
        /// </summary>
        private int UnlockNeedLevel
        {
            get
            {
                return TemplateCenter.Instance.GuildTrainDic[Index].RoleLevel;
            }
        }

        private int UnlockNeedVipLevel
        {
            get
            {
                return TemplateCenter.Instance.GuildTrainDic[Index].VipLevel;
            }
        }

        public string UnlockInfo
        {
            get
            {
                // When locked, the player-level requirement is reported first if it is unmet.
                // Otherwise the VIP level must be the one that is short, since Locked means at
                // least one requirement failed.
                if (PostionStatus == TrainPostionStatus.Locked)
                {
                    if (SingletonBase<PlayerModel>.Instance.Level < UnlockNeedLevel)
                    {
                        return TxtConst.TrainPostionUnlockNeedLevel(UnlockNeedLevel);
                    }
                    else
                    {
                        return TxtConst.TrainPostionUnlockNeedVipLevel(UnlockNeedVipLevel);
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public TrainPostionStatus PostionStatus
        {
            get
            {
                // An unlocked slot is Training when it holds a hero id and Idle otherwise. A
                // locked slot is CanUnlock only when both the player level and the VIP level meet
                // the template; otherwise it is Locked.
                if (_isUnlock)
                {
                    if (HeroId >= 0)
                    {
                        return TrainPostionStatus.Training;
                    }
                    else
                    {
                        return TrainPostionStatus.Idle;
                    }
                }
                else
                {
                    if (SingletonBase<PlayerModel>.Instance.Level >= UnlockNeedLevel 
                        && SingletonBase<VipModel>.Instance.Level>= UnlockNeedVipLevel)
                    {
                        return TrainPostionStatus.CanUnlock;
                    }
                    else
                    {
                        return TrainPostionStatus.Locked;
                    }
                }
            }
        }

        public int UnlockCost
        {
            get
            {
                return TemplateCenter.Instance.GuildTrainDic[Index].Cost;
            }
        }

        public void TrainHero(int heroId)
        {
            // HeroId and Hero are set together, with Hero looked up from HeroManagerModel.
            HeroId = heroId;
            Hero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId);
        }

        public void Unlock()
        {
            _isUnlock = true;
            // Clearing HeroId makes the slot report Idle right after unlocking.
            HeroId = -1;
        }

        [System.Obsolete("属性无用，请将引用删除")]
        public int LastTime
        {
            get
            {
                return 0;
            }
        }

        [System.Obsolete("属性无用，请将引用删除")]
        public int QuickCost
        {
            get
            {
                return 0;
            }
        }

        public void SpeedUpTraining(UnityAction<bool, string> callBack)
        {
        }

        public void TrainingDone(UnityAction<bool, string> callBack)
        {
        }

        public static GuildTrainPostionData Create(TrainPosition netData)
        {
            GuildTrainPostionData trainPOsition = new GuildTrainPostionData();
            trainPOsition._isUnlock = true;
            trainPOsition.Index = netData.Position;
            trainPOsition.HeroId = netData.Hero;
            // The hero is looked up only for a non-negative id, so an empty slot keeps Hero null.
            if (netData.Hero >= 0)
            {
                trainPOsition.Hero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(netData.Hero);
            }
            return trainPOsition;
        }

        public static GuildTrainPostionData CreateLock(int index)
        {
            GuildTrainPostionData trainPOsition = new GuildTrainPostionData();
            trainPOsition._isUnlock = false;
            trainPOsition.Index = index;
            // The -1 keeps the slot empty once it is unlocked.
            trainPOsition.HeroId = -1;
            return trainPOsition;
        }

    }
}
