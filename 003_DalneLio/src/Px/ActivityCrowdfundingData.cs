/*
 * Wraps one crowdfunding reward tier. The constructor looks up the tier's template by crowdfunding
 * id and index, and status, text and rewards are all read through that template. Progress is read
 * live from the shared ActivityCrowdfundingModel, so the status follows that model without this
 * object being rebuilt.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 众筹活动的数据结构
    /// </summary>
    public class ActivityCrowdfundingData
    {
        /// <summary>
        /// 对应替代表的index字段
        /// </summary>
        public int Index;
        private int _crowdfundingId;
        private ActivityCrowdfundingTemplate _template;
        private ActivityCrowdfundingModel _model;
        public bool Gotten;

        public ActivityCrowdfundingData(ActivityCrowdfundingModel model, int crowdfundingId , int index, bool gotten)
        {
            _model = model;
            // A tier is identified by the pair of Id and Index, and both must match for the lookup
            // to pick this tier.
            this._template = SingletonBase<TemplateCenter>.Instance.ActivityCrowdfundingTemplates.Find(x => x.Id == crowdfundingId && x.Index == index);
            this.Index = index;
            this.Gotten = gotten;
        }

        public DalneLio.Px.GetStatus GetStatus
        {
            get
            {
                if (Gotten)
                {
                    return GetStatus.Gotten;
                }
                else
                {
                    // The tier is claimable once the model's shared progress reaches the
                    // template's Pepole value: progress 50 against Pepole 50 gives GetAble, and 49
                    // gives UnableGet.
                    return _progress >= NeedProgress ? GetStatus.GetAble : GetStatus.UnableGet;
                }
            }
        }

        public string Info
        {
            get { return _template.Text; }
        }

        public List<ItemModel> Rewards
        {
            get { return _template.Reward; }
        }

        private int NeedProgress
        {
            get { return _template.Pepole; }
        }

        private int _progress
        {
            get { return _model.Progress; }
        }
    }

}
