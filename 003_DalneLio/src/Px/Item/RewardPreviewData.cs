/*
 * Holds one reward preview entry, either a concrete item or a reward type with its template. The
 * fields the chosen constructor does not set keep their defaults.
 */
namespace DalneLio.Px.Item
{
    /// <summary>
    /// 用于显示奖励预览的数据
    /// </summary>
    public class RewardPreviewData
    {
        public ItemModel Item;
        public RewardType RewardType;
        public RewardTypeTemplate RewardTypeTemplate;
        public RewardPreviewData(ItemModel item)
        {
            Item = item;
        }
        /// <summary>
        /// The reward type template is fetched from BagModel at construction.
        /// </summary>
        public RewardPreviewData(RewardType rewardType)
        {
            RewardType = rewardType;
            RewardTypeTemplate = SingletonBase<BagModel>.Instance.GetRewardTypeTemplate(rewardType);
        }
    }
}
