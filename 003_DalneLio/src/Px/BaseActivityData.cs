/*
 * Holds the shared claim logic for task-like entries: an id, a progress value, a required progress
 * and a claimed flag. GetStatus derives Gotten, GetAble or UnableGet from these, and RedDot
 * reports whether a claim is possible. Subclasses fill NeedProgress and may override Progress.
 */
namespace DalneLio.Px
{
    public class BaseActivityData:IRedDot
    {
        public int Id ;

        protected BaseActivityData(int id, int progress, bool got)
        {
            this.Id = id;
            // Assigns through the virtual Progress, so an override's setter runs here, before the
            // subclass constructor body has set NeedProgress.
            this.Progress = progress;
            this.Gotten = got;
        }

        /// <summary>
        /// 进度
        /// </summary>
        public virtual int Progress
        {
            get;
            set;
        }

        /// <summary>
        /// 是否领取
        /// </summary>
        public bool Gotten
        {
            // Only subclasses can read the flag; outside code can set it and sees its effect only
            // through GetStatus.
            protected get;
            set;
        }

        /// <summary>
        /// 需要的进度
        /// </summary>
        public int NeedProgress
        {
            get;
            protected set;
        }

        /// <summary>
        /// 是否可以领取
        /// </summary>
        private bool Getable
        {
            get
            {
                // NeedProgress stays 0 until a subclass sets it, so until then any non-negative
                // progress counts as reached.
                return NeedProgress <= Progress;
            }
        }

        /// <summary>
        /// 任务的状态
        /// </summary>
        public GetStatus GetStatus
        {
            get
            {
                // A claimed entry reports Gotten whatever its progress.
                if (Gotten)
                {
                    return GetStatus.Gotten;
                }
                if (Getable)
                {
                    return GetStatus.GetAble;
                }
                else
                {
                    return GetStatus.UnableGet;
                }
            }
        }
        /// <summary>
        /// 是否拥有红点
        /// </summary>
        public bool RedDot
        {
            get
            {
                return this.GetStatus == GetStatus.GetAble;
            }
        }
    }
}
