/*
 * Holds a reward result whose properties turn the raw reward fields into display data; each
 * property builds a new object or array on every read.
 */
namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using DalneLio.Px.Item;
    using System.Collections.Generic;

    public class RewardCommonData
    {
        public ExpLevelIncrement PlayerExp;
        public List<ExpLevelIncrement> HerosExp;
        public List<int> HeroIds;
        public int Gold;
        public List<Article> RewardBoxs;

        /// <summary>
        /// Pairs HeroIds[i] with HerosExp[i] by index, so HerosExp must be at least as long as
        /// HeroIds. For example, ids [7, 9] use exp entries 0 and 1.
        /// </summary>
        public HeroGrowthExpData[] HeroGrowthExpDatas
        {
            get
            {
                HeroGrowthExpData[] dataArray = new HeroGrowthExpData[this.HeroIds.Count];
                for (int i = 0; i < dataArray.Length; i++)
                {
                    dataArray[i] = new HeroGrowthExpData(this.HeroIds[i], this.HerosExp[i]);
                }
                return dataArray;
            }
        }

        public DalneLio.Px.Item.ItemModel[] ItemModels
        {
            get
            {
                // Converts the reward articles into item models, merges them through
                // MergeItemModels, then copies the result to an array.
                return DalneLio.Px.Item.ItemModel.MergeItemModels(DalneLio.Px.Item.BagModel.ArticlesToItemModel(this.RewardBoxs)).ToArray();
            }
        }

        public PlayerGoldExpGrowthData PlayerGoldExpGrowthData
        {
            get
            {
                // Combines the gold amount and the player exp into one growth record.
                return new PlayerGoldExpGrowthData(this.Gold, this.PlayerExp);
            }
        }
    }
}
