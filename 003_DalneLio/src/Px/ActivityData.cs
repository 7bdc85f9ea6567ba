/*
 * Builds a display entry for a regular activity task from a server ActivityItem, taking its
 * required progress from the template for the activity type, and orders entries by claim status
 * and then by Id.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 普通活动的数据
    /// 支持活动（1-6）
    /// </summary>
    public class ActivityData : BaseActivityData , System.IComparable<ActivityData>
    {
        public int Type;

        /// <summary>
        /// Private, so callers go through Create. The template is keyed first by activity type and
        /// then by the item's Id.
        /// </summary>
        ActivityData(int type, ActivityItem netData) : base(netData.Id, netData.Progress, netData.Got)
        {
            Type = type;
            Template = SingletonBase<TemplateCenter>.Instance.ActivityTemplateDic[type][netData.Id];
            NeedProgress = Template.Progress;
        }

        public ActivityTemplate Template
        {
            get; protected set;
        }

        public static ActivityData Create(int type,ActivityItem netData)
        {
            return new ActivityData(type, netData);
        }

        public int CompareTo(ActivityData other)
        {
            // Sorts by the numeric value of GetStatus first, then by ascending Id.
            if (other.GetStatus != GetStatus)
            {
                return (int)GetStatus - (int)other.GetStatus;
            }
            else
            {
                return this.Id - other.Id; 
            }
        }
    }
}
