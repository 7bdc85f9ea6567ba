/*
 * Base for arena reward entries: each holds its reward items, a progress threshold and a claimed
 * flag, and works out its claim status from a Progress value that each subclass supplies.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public abstract class ArenaBaseReward
    {
        #region Fileds

        public int Id;

        public List<ItemModel> Rewards;

        public int NeedProgress;

        public bool Gotten;

        #endregion

        #region Properties

        public abstract int Progress { get; }

        public GetStatus GetStatus
        {
            get
            {
                // A claimed entry reports Gotten whatever its progress.
                if (Gotten)
                    return GetStatus.Gotten;
                return GetAble ? GetStatus.GetAble : GetStatus.UnableGet;
            }
        }

        protected virtual bool GetAble
        {
            // Reaching the threshold counts: Progress 100 with NeedProgress 100 is GetAble.
            get { return Progress >= NeedProgress; }
        }

        #endregion

        #region Constructors

        protected ArenaBaseReward(List<ItemModel> rewards, int needProgress, int id, bool gotten)
        {
            Id = id;
            Rewards = rewards;
            NeedProgress = needProgress;
            Gotten = gotten;
        }

        #endregion
    }
}
