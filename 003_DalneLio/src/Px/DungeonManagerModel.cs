/*
 * Singleton that exposes the dungeon function's texts and rewards from TemplateCenter and owns the
 * per-dungeon models. InitByNetData builds Models from the server list in template order, and the
 * Operation part relies on that order for indexing.
 */
namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using DalneLio.Px.Item;
    using System.Collections.Generic;

    public partial class DungeonManagerModel : SingletonModelBase<DungeonManagerModel>
    {
        public string FunctionName
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Dungeon].Name;
            }
        }

        public string FunctionInfo
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Dungeon].Info;
            }
        }

        public List<DalneLio.Px.Item.ItemModel> FunctionOutput
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Dungeon].Rewards;
            }
        }

        public DungeonTemplate[] Templates
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.DungeonTemplates;
            }
        }

        /// <summary>
        /// Null until InitByNetData runs; it then holds one entry per DungeonTemplate, in the same
        /// order.
        /// </summary>
        public DungeonModel[] Models { get; set; }

        public List<RewardPreviewData> GetActRewardPreviewDatas(int actId)
        {
            List<RewardPreviewData> list = new List<RewardPreviewData>();
            // Chains two lookups: the battle template by actId, then its Reward id into
            // DungeonRewardTemplateDic. A missing key at either step throws KeyNotFoundException.
            int reward = SingletonBase<TemplateCenter>.Instance.DungeonBattleTemplateDic[actId].Reward;
            DungeonRewardTemplate template = SingletonBase<TemplateCenter>.Instance.DungeonRewardTemplateDic[reward];
            // On a mismatch the method returns null, not an empty list, so callers must check for
            // null.
            if (reward != template.Id)
            {
                Debug.ModelLogError(new object[] { "副本奖励ID不对应" });
                return null;
            }
            // The preview holds one entry: a shard model for the template's ShardId, created with
            // 0 as its second argument.
            list.Add(new RewardPreviewData(ShardModel.Create(template.ShardId, 0)));
            return list;
        }

        public void InitByNetData(IList<Dungeon> netData)
        {
            // Sized from Templates, so any dungeon the server sends that has no template is
            // ignored.
            this.Models = new DungeonModel[this.Templates.Length];
            // Copied into a List so that Find can be used on it.
            List<Dungeon> list = new List<Dungeon>(netData);
            for (int i = 0; i < this.Models.Length; i++)
            {
                // The lambda runs inside Find before i changes, so each search matches the current
                // template. When nothing matches, found is null and is passed on to
                // CreateDungeonModel.
                Dungeon found = list.Find(dungeon => dungeon.Id == this.Templates[i].Id);
                this.Models[i] = DungeonModel.CreateDungeonModel(found, this.Templates[i]);
            }
        }
    }
}
